-- Procedures called by BusinessLayer.BlTipoOperacion
CREATE OR REPLACE FUNCTION spAddTipoOperacion(p_codigotipooperacion varchar, p_nombretipooperacion varchar, p_tipo varchar,
    p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO tipooperacion (codigotipooperacion, nombretipooperacion, tipo, estado)
        VALUES (p_codigotipooperacion, p_nombretipooperacion, p_tipo, p_estado);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateTipoOperacion(p_codigotipooperacion varchar, p_nombretipooperacion varchar, p_tipo varchar,
    p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE tipooperacion SET nombretipooperacion = p_nombretipooperacion, tipo = p_tipo, estado = p_estado
        WHERE codigotipooperacion = p_codigotipooperacion;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spFillTipoOperacion(p_textobuscar varchar)
RETURNS TABLE ("CodigoTipoOperacion" varchar, "NombreTipoOperacion" varchar, "Tipo" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.codigotipooperacion, t.nombretipooperacion, t.tipo, t.estado FROM tipooperacion t
        WHERE t.nombretipooperacion ILIKE '%' || coalesce(p_textobuscar, '') || '%' ORDER BY t.codigotipooperacion;
END $$;

-- Procedures called by BusinessLayer.BlConfiguracion: the stored general switches, preferences and paths.
CREATE OR REPLACE FUNCTION spGetAllParametro()
RETURNS TABLE ("Clave" varchar, "Valor" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.clave, p.valor FROM parametro p ORDER BY p.clave;
END $$;

CREATE OR REPLACE FUNCTION spUpdateParametro(p_clave varchar, p_valor varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO parametro (clave, valor) VALUES (p_clave, p_valor) ON CONFLICT (clave) DO UPDATE SET valor = EXCLUDED.valor;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Procedures called by BusinessLayer.BlLote
CREATE OR REPLACE FUNCTION spAddLote(INOUT p_idlote int, p_nombrelote varchar, p_descripcion varchar, p_fecha timestamp,
    p_responsable varchar, p_estadolote varchar, p_mostrarenventa varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO lote (nombrelote, descripcion, fecha, responsable, estadolote, mostrarenventa)
    VALUES (p_nombrelote, p_descripcion, p_fecha, p_responsable, p_estadolote, p_mostrarenventa)
    RETURNING idlote INTO p_idlote;
END $$;

CREATE OR REPLACE FUNCTION spUpdateLote(p_idlote int, p_nombrelote varchar, p_descripcion varchar, p_fecha timestamp,
    p_responsable varchar, p_estadolote varchar, p_mostrarenventa varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE lote SET nombrelote = p_nombrelote, descripcion = p_descripcion, fecha = p_fecha, responsable = p_responsable,
        estadolote = p_estadolote, mostrarenventa = p_mostrarenventa
        WHERE idlote = p_idlote;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The lots whose name contains the text.
CREATE OR REPLACE FUNCTION spFillMantLote(p_nombrelote varchar)
RETURNS TABLE ("IdLote" int, "NombreLote" varchar, "Descripcion" varchar, "Fecha" timestamp, "Responsable" varchar,
    "EstadoLote" varchar, "MostrarEnVenta" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idlote, l.nombrelote, l.descripcion, l.fecha, l.responsable, l.estadolote, l.mostrarenventa FROM lote l
        WHERE l.nombrelote ILIKE '%' || coalesce(p_nombrelote, '') || '%' ORDER BY l.nombrelote;
END $$;

CREATE OR REPLACE FUNCTION spGetAllLotesAbiertos()
RETURNS TABLE ("IdLote" int, "NombreLote" varchar, "Fecha" timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idlote, l.nombrelote, l.fecha FROM lote l WHERE l.estadolote = 'A' ORDER BY l.idlote;
END $$;

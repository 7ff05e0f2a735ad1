-- Procedures called by BusinessLayer.BlLinea
CREATE OR REPLACE FUNCTION spGetLineasPorfamilia(p_idfamilia int)
RETURNS TABLE ("IdLinea" int, "NombreLinea" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idlinea, l.nombrelinea, l.estado FROM linea l WHERE l.idfamilia = p_idfamilia ORDER BY l.nombrelinea;
END $$;

-- Procedures called by BusinessLayer.BlLinea
-- The linea with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteLinea(p_idlinea int, p_nombrelinea varchar, p_idfamilia int)
RETURNS TABLE ("IdLinea" int, "NombreLinea" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idlinea, x.nombrelinea FROM linea x WHERE upper(trim(x.nombrelinea)) = upper(trim(p_nombrelinea)) AND x.idfamilia = p_idfamilia;
END $$;

CREATE OR REPLACE FUNCTION spAddLinea(INOUT p_idlinea int, p_nombrelinea varchar, p_estado varchar, p_idfamilia int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO linea (nombrelinea, estado, idfamilia) VALUES (p_nombrelinea, p_estado, p_idfamilia) RETURNING idlinea INTO p_idlinea;
END $$;

CREATE OR REPLACE FUNCTION spGetLineasPorfamilia(p_idfamilia int)
RETURNS TABLE ("IdLinea" int, "NombreLinea" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idlinea, l.nombrelinea, l.estado FROM linea l WHERE l.idfamilia = p_idfamilia ORDER BY l.nombrelinea;
END $$;

-- Procedures called by BusinessLayer.BlModulo
CREATE OR REPLACE FUNCTION spGetAllModulo()
RETURNS TABLE ("IdModulo" int, "NombreModulo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmodulo, m.nombremodulo FROM modulo m ORDER BY m.idmodulo;
END $$;

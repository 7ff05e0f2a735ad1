-- Procedures called by BusinessLayer.BlMarca
CREATE OR REPLACE FUNCTION spGetAllMarca()
RETURNS TABLE ("IdMarca" int, "NombreMarca" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmarca, m.nombremarca, m.estado FROM marca m ORDER BY m.nombremarca;
END $$;

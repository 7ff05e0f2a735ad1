-- Procedures called by BusinessLayer.BlMarca
-- The marca with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteMarca(p_idmarca int, p_nombremarca varchar)
RETURNS TABLE ("IdMarca" int, "NombreMarca" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idmarca, x.nombremarca FROM marca x WHERE upper(trim(x.nombremarca)) = upper(trim(p_nombremarca));
END $$;

CREATE OR REPLACE FUNCTION spAddMarca(INOUT p_idmarca int, p_nombremarca varchar, p_estado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO marca (nombremarca, estado) VALUES (p_nombremarca, p_estado) RETURNING idmarca INTO p_idmarca;
END $$;

CREATE OR REPLACE FUNCTION spGetAllMarca()
RETURNS TABLE ("IdMarca" int, "NombreMarca" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmarca, m.nombremarca, m.estado FROM marca m ORDER BY m.nombremarca;
END $$;

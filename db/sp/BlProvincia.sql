-- Procedures called by BusinessLayer.BlProvincia
CREATE OR REPLACE FUNCTION spGetProvinciasPorDepa(p_iddepartamento int)
RETURNS TABLE ("IdProvincia" int, "NombreProvincia" varchar, "IdDepartamento" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.idprovincia, p.nombreprovincia, p.iddepartamento FROM provincia p
        WHERE p.iddepartamento = p_iddepartamento ORDER BY p.nombreprovincia;
END $$;

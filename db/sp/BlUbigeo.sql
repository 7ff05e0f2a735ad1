-- Procedures called by BusinessLayer.BlDepartamento, BlProvincia and BlDistrito
CREATE OR REPLACE FUNCTION spGetAllDepartamentos()
RETURNS TABLE ("IdDepartamento" int, "NombreDepartamento" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.iddepartamento, d.nombredepartamento FROM departamento d ORDER BY d.nombredepartamento;
END $$;

CREATE OR REPLACE FUNCTION spGetProvinciasPorDepa(p_iddepartamento int)
RETURNS TABLE ("IdProvincia" int, "NombreProvincia" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.idprovincia, p.nombreprovincia FROM provincia p WHERE p.iddepartamento = p_iddepartamento ORDER BY p.nombreprovincia;
END $$;

CREATE OR REPLACE FUNCTION spGetDistritosPorProvincia(p_idprovincia int)
RETURNS TABLE ("IdDistrito" int, "NombreDistrito" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.iddistrito, d.nombredistrito FROM distrito d WHERE d.idprovincia = p_idprovincia ORDER BY d.nombredistrito;
END $$;

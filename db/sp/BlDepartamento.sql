-- Procedures called by BusinessLayer.BlDepartamento
CREATE OR REPLACE FUNCTION spGetAllDepartamentos()
RETURNS TABLE ("IdDepartamento" int, "NombreDepartamento" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.iddepartamento, d.nombredepartamento FROM departamento d ORDER BY d.nombredepartamento;
END $$;

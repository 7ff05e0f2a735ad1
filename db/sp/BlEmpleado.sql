-- Procedures called by BusinessLayer.BlEmpleado
CREATE OR REPLACE FUNCTION spGetAllEmpleado()
RETURNS TABLE ("IdEmpleado" int, "Nombres" varchar, "Apellidos" varchar, "Empleado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT e.idempleado, e.nombres, e.apellidos, trim(concat_ws(' ', e.nombres, e.apellidos))::varchar
        FROM empleado e ORDER BY e.nombres, e.apellidos;
END $$;

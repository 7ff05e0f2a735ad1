-- Procedures called by BusinessLayer.BlEmpleado
CREATE OR REPLACE FUNCTION spAddEmpleado(INOUT p_idempleado int, p_nombres varchar, p_apellidos varchar, p_dni varchar,
    p_direccion varchar, p_telefono varchar, p_estado varchar, p_idcargo int, p_isvendedor varchar, p_codigoalmacen varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO empleado (nombres, apellidos, dni, direccion, telefono, estado, idcargo, isvendedor, codigoalmacen)
    VALUES (p_nombres, p_apellidos, p_dni, p_direccion, p_telefono, p_estado, p_idcargo, coalesce(p_isvendedor, 'N'), p_codigoalmacen)
    RETURNING idempleado INTO p_idempleado;
END $$;

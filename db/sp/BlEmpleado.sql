-- Procedures called by BusinessLayer.BlEmpleado. spAddEmpleado takes the 10 values addEmpleado() passes (addEmpleado(AccesoDatos)
-- passes these first and 5 more), spUpdateEmpleado the 12 of updateEmpleado() (updateEmpleado(AccesoDatos): these and 2 more);
-- a mail or date not given (null, DateTime.MinValue) keeps the stored one.
CREATE OR REPLACE FUNCTION spAddEmpleado(INOUT p_idempleado int, p_nombres varchar, p_apellidos varchar, p_dni varchar,
    p_direccion varchar, p_telefono varchar, p_estado varchar, p_idcargo int, p_isvendedor varchar, p_codigoalmacen varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO empleado (nombres, apellidos, dni, direccion, telefono, estado, idcargo, isvendedor, codigoalmacen)
    VALUES (p_nombres, p_apellidos, p_dni, p_direccion, p_telefono, p_estado, p_idcargo, coalesce(p_isvendedor, 'N'), p_codigoalmacen)
    RETURNING idempleado INTO p_idempleado;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEmpleado(p_idempleado int, p_nombres varchar, p_apellidos varchar, p_dni varchar,
    p_direccion varchar, p_telefono varchar, p_estado varchar, p_idcargo int, p_isvendedor varchar, p_correo varchar,
    p_fechanacimiento date, p_fechainicio date) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE empleado SET nombres = p_nombres, apellidos = p_apellidos, dni = p_dni, direccion = p_direccion,
        telefono = p_telefono, estado = p_estado, idcargo = p_idcargo, isvendedor = p_isvendedor, correo = coalesce(p_correo, correo),
        fechanacimiento = CASE WHEN p_fechanacimiento > '0001-01-01' THEN p_fechanacimiento ELSE fechanacimiento END,
        fechainicio = CASE WHEN p_fechainicio > '0001-01-01' THEN p_fechainicio ELSE fechainicio END
        WHERE idempleado = p_idempleado;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spAnularEmpleado(p_idempleado int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE empleado SET estado = 'D' WHERE idempleado = p_idempleado;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spGetAllEmpleado()
RETURNS TABLE ("IdEmpleado" int, "Nombres" varchar, "Apellidos" varchar, "Empleado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT e.idempleado, e.nombres, e.apellidos, trim(concat_ws(' ', e.nombres, e.apellidos))::varchar
        FROM empleado e ORDER BY e.nombres, e.apellidos;
END $$;

-- The enabled employees who sell.
CREATE OR REPLACE FUNCTION spGetAllVendedores()
RETURNS TABLE ("IdEmpleado" int, "Nombres" varchar, "Apellidos" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT e.idempleado, e.nombres, e.apellidos FROM empleado e WHERE e.estado = 'H' AND e.isvendedor = 'S'
        ORDER BY e.nombres, e.apellidos;
END $$;

-- Procedures called by BusinessLayer.BlContactoCliente
CREATE OR REPLACE FUNCTION spAddContactoCliente(INOUT p_idcontactocliente int, p_idcliente int, p_nombres varchar,
    p_apellidop varchar, p_apellidom varchar, p_dni varchar, p_fechanacimiento timestamp, p_sexo varchar, p_telefono varchar,
    p_direccion varchar, p_predeterminado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO contactocliente (idcliente, nombres, apellidop, apellidom, dni, fechanacimiento, sexo, telefono, direccion, predeterminado)
    VALUES (p_idcliente, p_nombres, p_apellidop, p_apellidom, p_dni, p_fechanacimiento, p_sexo, p_telefono, p_direccion, p_predeterminado)
    RETURNING idcontactocliente INTO p_idcontactocliente;
END $$;

CREATE OR REPLACE FUNCTION spUpdateContactoCliente(p_idcontactocliente int, p_idcliente int, p_nombres varchar,
    p_apellidop varchar, p_apellidom varchar, p_dni varchar, p_fechanacimiento timestamp, p_sexo varchar, p_telefono varchar,
    p_direccion varchar, p_predeterminado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE contactocliente SET idcliente = p_idcliente, nombres = p_nombres, apellidop = p_apellidop, apellidom = p_apellidom,
        dni = p_dni, fechanacimiento = p_fechanacimiento, sexo = p_sexo, telefono = p_telefono, direccion = p_direccion,
        predeterminado = p_predeterminado
    WHERE idcontactocliente = p_idcontactocliente;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spGetContactosPorCliente(p_idcliente int)
RETURNS TABLE ("IdContactoCliente" int, "Nombres" varchar, "ApellidoP" varchar, "ApellidoM" varchar, "Dni" varchar,
    "Telefono" varchar, "Direccion" varchar, "FechaNacimiento" timestamp, "Sexo" varchar, "Predeterminado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcontactocliente, c.nombres, c.apellidop, c.apellidom, c.dni, c.telefono, c.direccion,
        c.fechanacimiento, c.sexo, c.predeterminado
    FROM contactocliente c WHERE c.idcliente = p_idcliente ORDER BY c.idcontactocliente;
END $$;

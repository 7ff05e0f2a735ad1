CREATE TABLE empleado (
    idempleado serial PRIMARY KEY,
    nombres varchar(100),
    apellidos varchar(100),
    dni varchar(15),
    direccion varchar(200),
    telefono varchar(30),
    estado varchar(1) DEFAULT 'H',
    idcargo int,
    isvendedor varchar(1) DEFAULT 'N',
    codigoalmacen varchar(10),
    correo varchar(100),
    fechanacimiento date,
    fechainicio date,
    ruc varchar(11),
    nroextranjero varchar(20)
);

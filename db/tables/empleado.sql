CREATE TABLE empleado (
    idempleado serial PRIMARY KEY,
    nombres varchar(100),
    apellidos varchar(100),
    dni varchar(15),
    direccion varchar(200),
    telefono varchar(30),
    estado varchar(1),
    idcargo int,
    isvendedor varchar(1),
    codigoalmacen varchar(10)
);

CREATE TABLE empleado (
    idempleado serial PRIMARY KEY,
    nombres varchar(100),
    apellidos varchar(100)
);

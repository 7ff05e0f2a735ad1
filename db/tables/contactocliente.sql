CREATE TABLE contactocliente (
    idcontactocliente serial PRIMARY KEY,
    idcliente int,
    nombres varchar(100),
    apellidop varchar(100),
    apellidom varchar(100),
    dni varchar(15),
    fechanacimiento timestamp,
    sexo varchar(1),
    telefono varchar(30),
    direccion varchar(200),
    predeterminado varchar(1)
);

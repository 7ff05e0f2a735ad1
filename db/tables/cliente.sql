CREATE TABLE cliente (
    idcliente serial PRIMARY KEY,
    nombres varchar(100),
    apellidop varchar(50),
    apellidom varchar(50),
    nombrecomercial varchar(150),
    ruc varchar(11),
    dni varchar(15),
    direccion varchar(200),
    telefono varchar(30),
    email varchar(100),
    tipo varchar(1),
    estado varchar(1) DEFAULT 'H'
);

CREATE TABLE tipooperacion (
    codigotipooperacion varchar(5) PRIMARY KEY,
    nombretipooperacion varchar(100),
    tipo varchar(10),
    estado varchar(1) DEFAULT 'H'
);

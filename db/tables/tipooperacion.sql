CREATE TABLE tipooperacion (
    codigotipooperacion varchar(5) PRIMARY KEY,
    nombretipooperacion varchar(50),
    tipo varchar(1),
    estado varchar(1) DEFAULT 'H'
);

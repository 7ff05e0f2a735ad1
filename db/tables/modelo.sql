CREATE TABLE modelo (
    idmodelo serial PRIMARY KEY,
    nombremodelo varchar(100),
    idmarca int,
    estado varchar(1)
);

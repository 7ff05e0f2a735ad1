CREATE TABLE parametro (
    clave varchar(100) PRIMARY KEY,
    valor varchar(500)
);

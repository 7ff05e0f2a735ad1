CREATE TABLE moneda (
    idmoneda serial PRIMARY KEY,
    nombremoneda varchar(50),
    simbolo varchar(5),
    estado varchar(1) DEFAULT 'H'
);

CREATE TABLE linea (
    idlinea serial PRIMARY KEY,
    nombrelinea varchar(100),
    idfamilia int,
    estado varchar(1) DEFAULT 'H'
);

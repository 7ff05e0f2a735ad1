CREATE TABLE linea (
    idlinea serial PRIMARY KEY,
    nombrelinea varchar(100),
    estado varchar(1),
    idfamilia int
);

CREATE TABLE categoria (
    idcategoria serial PRIMARY KEY,
    nombrecategoria varchar(100),
    idlinea int,
    estado varchar(1) DEFAULT 'H'
);

CREATE TABLE categoria (
    idcategoria serial PRIMARY KEY,
    nombrecategoria varchar(100),
    estado varchar(1),
    idlinea int
);

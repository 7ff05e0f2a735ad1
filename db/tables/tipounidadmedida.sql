CREATE TABLE tipounidadmedida (
    idtipounidadmedida serial PRIMARY KEY,
    nombretipoum varchar(100),
    estado varchar(1)
);

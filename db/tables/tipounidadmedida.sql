CREATE TABLE tipounidadmedida (
    idtipounidadmedida serial PRIMARY KEY,
    nombretipoum varchar(50),
    estado varchar(1) DEFAULT 'H'
);

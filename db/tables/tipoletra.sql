CREATE TABLE tipoletra (
    id_tipo_letra serial PRIMARY KEY,
    descripcion varchar(100),
    estado boolean DEFAULT true
);

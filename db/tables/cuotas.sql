CREATE TABLE cuotas (
    id_cuotas serial PRIMARY KEY,
    descripcion varchar(50),
    cantidad int,
    estado boolean DEFAULT true
);

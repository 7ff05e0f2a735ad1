-- A stock-taking of a warehouse, from its start to its end.
CREATE TABLE inventario (
    idinventario serial PRIMARY KEY,
    codigoalmacen varchar(10),
    idusuario int,
    fechainicio timestamp,
    fechafin timestamp
);

CREATE TABLE detallefacturacompra (
    iddetalle serial PRIMARY KEY,
    idfacturacompra int,
    codigoproducto varchar(20),
    cantidad numeric(18, 2),
    precio numeric(18, 2),
    descripcion varchar(200)
);

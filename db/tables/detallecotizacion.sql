CREATE TABLE detallecotizacion (
    iddetalle serial PRIMARY KEY,
    idcotizacion int,
    codigoproducto varchar(20),
    cantidad numeric(18, 2),
    pventa numeric(18, 4),
    descripcion varchar(300)
);

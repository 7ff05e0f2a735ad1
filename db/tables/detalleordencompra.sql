CREATE TABLE detalleordencompra (
    iddetalle serial PRIMARY KEY,
    codordencompra varchar(20),
    codigoproducto varchar(20),
    descripdetalle varchar(200),
    cantidad numeric(18, 2),
    precio numeric(18, 2),
    pventa numeric(18, 2)
);

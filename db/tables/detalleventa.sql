CREATE TABLE detalleventa (
    iddetalle serial PRIMARY KEY,
    codigoventa varchar(20),
    codigoproducto varchar(20),
    descripdetalle varchar(200),
    cantidad numeric(18, 2),
    pventainicial numeric(18, 2),
    pventa numeric(18, 2),
    pcompra numeric(18, 2)
);

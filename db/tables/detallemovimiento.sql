CREATE TABLE detallemovimiento (
    iddetalle serial PRIMARY KEY,
    idmovimiento int,
    codigoproducto varchar(20),
    cantidad numeric(18, 2),
    precio numeric(18, 2)
);

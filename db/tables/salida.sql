CREATE TABLE salida (
    idsalida serial PRIMARY KEY,
    codigomovimiento varchar(20),
    cantidad numeric(18, 2),
    pventa numeric(18, 4),
    pcompra numeric(18, 4),
    codigoproducto varchar(20),
    fechasalida timestamp,
    identrada int,
    idlote int
);

-- Lines of a goods issue, one for each receipt line it takes its units from (identrada, at that line's cost).
CREATE TABLE salida (
    idsalida serial PRIMARY KEY,
    codigomovimiento varchar(20),
    cantidad numeric(18, 2),
    pventa numeric(18, 2),
    identrada int,
    pcompra numeric(18, 4),
    codigoproducto varchar(20),
    fechasalida timestamp,
    idlote int,
    codigoalmacen varchar(10)
);

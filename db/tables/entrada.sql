-- Lines of a goods receipt; stock is what is left of the line for later exits (first in, first out).
CREATE TABLE entrada (
    identrada serial PRIMARY KEY,
    codigomovimiento varchar(20),
    cantidad numeric(18, 2),
    pcompra numeric(18, 4),
    stock numeric(18, 2),
    codigoproducto varchar(20),
    tipocambio numeric(18, 4),
    fechaentrada timestamp,
    codigoalmacen varchar(10),
    actualizastock varchar(1),
    pventa numeric(18, 2),
    idlote int,
    pventamedio numeric(18, 2),
    pventaminimo numeric(18, 2),
    pcompramonori numeric(18, 4)
);

CREATE TABLE movimiento (
    idmovimiento serial PRIMARY KEY,
    codigomovimiento varchar(20),
    codigoalmacen varchar(10),
    tipomovimiento varchar(1),
    fechaoperacion timestamp,
    observacion varchar(200),
    idlote int
);

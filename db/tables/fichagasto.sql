CREATE TABLE fichagasto (
    codfichagasto varchar(20) PRIMARY KEY,
    idempleado int,
    monto numeric(18, 2),
    devolucion numeric(18, 2),
    fechaemision timestamp,
    observacion varchar(200),
    estadoenvio varchar(1)
);

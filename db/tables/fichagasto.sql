CREATE TABLE fichagasto (
    codfichagasto varchar(20) PRIMARY KEY,
    idempleado int,
    monto numeric(18, 2),
    devolucion numeric(18, 2),
    fechaemision timestamp,
    observacion varchar(200),
    estadoenvio varchar(1),
    periodo varchar(10),
    codestablecimiento varchar(10),
    serie varchar(10),
    nro varchar(20),
    idcargo int,
    idusuario int,
    responsable varchar(100),
    idformapago int,
    idcajabanco int
);

CREATE TABLE documentocorrelativo (
    coddocumento varchar(5),
    codalmacen varchar(10),
    serieactual varchar(10),
    emitidos int DEFAULT 0,
    codestablecimiento varchar(10),
    soloventas varchar(1) DEFAULT 'N',
    automatico varchar(1) DEFAULT 'S',
    namereporte varchar(100),
    PRIMARY KEY (coddocumento, codalmacen, serieactual)
);

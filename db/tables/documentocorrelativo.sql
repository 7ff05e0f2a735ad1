CREATE TABLE documentocorrelativo (
    coddocumento varchar(10),
    codalmacen varchar(10),
    serieactual varchar(10),
    emitidos int DEFAULT 0,
    codestablecimiento varchar(10),
    soloventas varchar(1) DEFAULT 'S',
    automatico varchar(1) DEFAULT 'S',
    namereporte varchar(50),
    PRIMARY KEY (coddocumento, serieactual, codestablecimiento)
);

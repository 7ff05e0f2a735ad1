CREATE TABLE cajabanco (
    idcajabanco serial PRIMARY KEY,
    nombrecaja varchar(100),
    cuentageneral varchar(50),
    idmoneda int,
    idbanco int,
    codestablecimiento varchar(10),
    esconsigna varchar(1) DEFAULT 'N',
    mostrador varchar(1) DEFAULT 'S',
    estado varchar(1) DEFAULT 'H'
);

CREATE TABLE cajachica (
    idcajachica serial PRIMARY KEY,
    idcajabanco int,
    nombrecaja varchar(50),
    idempleado int,
    fechaapertura timestamp,
    fechacierre timestamp,
    montoapertura numeric(18, 2),
    montoefectivo numeric(18, 2),
    estadocierre varchar(1),
    observacionabrir varchar(200),
    observacioncierre varchar(200),
    estado varchar(1) DEFAULT 'H',
    tipocambio numeric(18, 4),
    codestablecimiento varchar(10),
    idusuario int,
    fecharegistro timestamp,
    fechamodificacion timestamp
);

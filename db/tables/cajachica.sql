CREATE TABLE cajachica (
    idcajachica serial PRIMARY KEY,
    idcajabanco int,
    nombrecaja varchar(50),
    idempleado int,
    fechaapertura timestamp,
    fechacierre timestamp,
    montoapertura numeric(18, 2),
    montoefectivo numeric(18, 2),
    estadocierre varchar(1)
);

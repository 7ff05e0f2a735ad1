CREATE TABLE movimientocajabanco (
    codigomovcb varchar(20) PRIMARY KEY,
    idcajabanco int,
    concepto varchar(200),
    tipo varchar(20),
    monto numeric(18, 2),
    documento varchar(50),
    fechaoperacion timestamp,
    fecharegistro timestamp,
    fechamodificacion timestamp,
    responsable varchar(100),
    observacion varchar(200),
    idcajabancodestino int,
    idcajachica int,
    codigotipooperacion varchar(5),
    idformapago int,
    estado varchar(1)
);

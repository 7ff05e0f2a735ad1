CREATE TABLE venta (
    idventa serial PRIMARY KEY,
    codigoventa varchar(20),
    idcajachica int,
    fechaventa timestamp,
    documento varchar(30),
    nrodoc varchar(20),
    docasociado varchar(30),
    cliente varchar(150),
    total numeric(18, 2),
    acuenta numeric(18, 2),
    tipopago varchar(20),
    tipoventa varchar(20),
    entrega varchar(20),
    montonc numeric(18, 2)
);

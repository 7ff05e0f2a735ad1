CREATE TABLE cobroventa (
    idcobro serial PRIMARY KEY,
    idventa int,
    idcajachica int,
    monto numeric(18, 2),
    mediopago varchar(30),
    fecharegistro timestamp
);

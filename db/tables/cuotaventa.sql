CREATE TABLE cuotaventa (
    idcuota serial PRIMARY KEY,
    codigoventa varchar(20),
    vencimiento timestamp,
    monto numeric(18, 2),
    registro timestamp,
    usuario varchar(100),
    fechamodifica timestamp,
    usermodifica varchar(100)
);

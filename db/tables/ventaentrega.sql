-- Each change of the delivery state of a sale's glasses (01 pending, 02 delivered).
CREATE TABLE ventaentrega (
    idventaentrega serial PRIMARY KEY,
    codigoventa varchar(20),
    idusuario int,
    fechaentregado timestamp,
    fecharegistro timestamp,
    observacion varchar(200),
    idcajachica int,
    codestadoentrega varchar(2)
);

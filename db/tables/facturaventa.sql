CREATE TABLE facturaventa (
    idfactura serial PRIMARY KEY,
    coddocumento varchar(10),
    codventa varchar(20),
    serie varchar(10),
    nro varchar(20),
    fechaemision timestamp,
    idcliente int,
    total numeric(18, 2),
    estado varchar(1) DEFAULT 'H'
);

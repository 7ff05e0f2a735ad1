-- Electronic documents (invoice 01 / receipt 03) issued for a sale, and what the e-invoicing service answered.
CREATE TABLE facturaventa (
    idfactura serial PRIMARY KEY,
    codventa varchar(20),
    coddocumento varchar(10),
    nombredocumento varchar(50),
    serie varchar(10),
    nro varchar(20),
    codestablecimiento varchar(10),
    idclientefacturado int,
    total numeric(18, 2),
    isanticipo varchar(1) DEFAULT 'N',
    fechaemision timestamp,
    url varchar(500),
    external_id varchar(100),
    estadoweb varchar(50),
    hash varchar(200)
);

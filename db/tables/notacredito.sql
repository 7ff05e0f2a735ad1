CREATE SEQUENCE notacredito_seq;
CREATE TABLE notacredito (
    codnotacredito varchar(20) PRIMARY KEY,
    coddocumento varchar(10),
    seriedoc varchar(10),
    nrodoc varchar(20),
    codigomovimiento varchar(20),
    idcliente int,
    monto numeric(18,2),
    noafecto numeric(18,2),
    estado varchar(1),
    estadonota varchar(20),
    reponsable varchar(100),
    fechaemision timestamp,
    fecharegistro timestamp,
    codestablecimiento varchar(20),
    periodo varchar(10),
    idtiponotacredito int,
    glosa varchar(500),
    codigoventa varchar(20),
    idfactura int,
    cobronota numeric(18,2)
);

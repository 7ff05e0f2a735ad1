CREATE TABLE cotizacion (
    idcotizacion serial PRIMARY KEY,
    nro varchar(20),
    periodo varchar(10),
    fecharegistro timestamp,
    fechaoperacion timestamp,
    idcliente int,
    codestablecimiento varchar(10),
    idcajachica int,
    estado varchar(1),
    igv numeric(18, 4),
    total numeric(18, 2),
    dscto numeric(18, 2),
    tipodscto varchar(1),
    idmoneda int,
    tipocambio numeric(18, 4),
    idvendedor int
);

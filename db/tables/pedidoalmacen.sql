CREATE TABLE pedidoalmacen (
    idpedidoalmacen serial PRIMARY KEY,
    periodo varchar(4),
    nro varchar(10),
    codalmacenpide varchar(10),
    responsable varchar(100),
    fechaoperacion timestamp,
    fecharegistro timestamp,
    observacion varchar(200),
    codalmacenatiende varchar(10),
    estado varchar(1)
);

CREATE TABLE productoalmacen (
    codigoproducto varchar(20),
    codigoalmacen varchar(10),
    stock numeric(18, 2),
    pventa numeric(18, 2),
    ultimopcompra numeric(18, 2),
    PRIMARY KEY (codigoproducto, codigoalmacen)
);

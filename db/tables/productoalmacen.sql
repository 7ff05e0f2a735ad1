CREATE TABLE productoalmacen (
    codigoproducto varchar(20),
    codigoalmacen varchar(10),
    stock numeric(18, 2)
);

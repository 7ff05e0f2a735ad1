CREATE TABLE detallepedidoalmacen (
    iddetallepedido serial PRIMARY KEY,
    idpedidoalmacen int,
    codigoproducto varchar(20),
    cantidad numeric(18, 2)
);

CREATE TABLE clienteauditoria (
    idauditoria serial PRIMARY KEY,
    idcliente int,
    accion varchar(20),
    fecha timestamp,
    responsable varchar(100),
    detalle varchar(500)
);

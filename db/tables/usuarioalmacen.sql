CREATE TABLE usuarioalmacen (
    idusuario int,
    codigoalmacen varchar(10),
    PRIMARY KEY (idusuario, codigoalmacen)
);

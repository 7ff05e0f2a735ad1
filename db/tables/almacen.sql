CREATE TABLE almacen (
    codigoalmacen varchar(10) PRIMARY KEY,
    nombrealmacen varchar(100),
    direccion varchar(200),
    iddistrito int,
    estado varchar(1),
    nombreempresaalterno varchar(150)
);

CREATE TABLE almacen (
    codigoalmacen varchar(10) PRIMARY KEY,
    nombrealmacen varchar(100),
    direccion varchar(200),
    telefono varchar(30),
    permiteventa varchar(1) DEFAULT 'S',
    iddistrito int,
    nombreempresaalterno varchar(150),
    estado varchar(1) DEFAULT 'H'
);

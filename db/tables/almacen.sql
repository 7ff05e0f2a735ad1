CREATE TABLE almacen (
    codigoalmacen varchar(10) PRIMARY KEY,
    nombrealmacen varchar(100),
    direccion varchar(200),
    telefono varchar(30),
    iddistrito int,
    permiteventa varchar(1) DEFAULT 'S',
    estado varchar(1) DEFAULT 'H',
    nombreempresaalterno varchar(150)
);

CREATE TABLE proveedor (
    idproveedor serial PRIMARY KEY,
    razonsocial varchar(150),
    ruc varchar(20),
    direccion varchar(200),
    telefono varchar(30),
    email varchar(100),
    idtipoproveedor int,
    estado varchar(1) DEFAULT 'H'
);

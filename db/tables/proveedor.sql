CREATE TABLE proveedor (
    idproveedor serial PRIMARY KEY,
    razonsocial varchar(150),
    ruc varchar(11),
    direccion varchar(200),
    telefono varchar(30),
    estado varchar(1) DEFAULT 'H'
);

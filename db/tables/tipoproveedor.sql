CREATE TABLE tipoproveedor (
    idtipoproveedor serial PRIMARY KEY,
    rubro varchar(100),
    estado varchar(1) DEFAULT 'H'
);

CREATE TABLE letra (
    idletra serial PRIMARY KEY,
    nroletra varchar(20),
    idfactura int,
    fechagiro timestamp,
    vencimiento timestamp,
    monto numeric(18, 2),
    refgirador varchar(200),
    lugargiro varchar(100),
    idcliente int,
    registro timestamp DEFAULT now(),
    usuario varchar(50),
    modifica timestamp,
    usermodifica varchar(50),
    estado varchar(1) DEFAULT 'P',
    tipo varchar(1),
    idproveedor int,
    id_tipo_letra int
);

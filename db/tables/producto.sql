CREATE TABLE producto (
    codigoproducto varchar(20) PRIMARY KEY,
    descripcion varchar(200),
    marca varchar(50),
    modelo varchar(50),
    presentacion varchar(50),
    pventa numeric(18, 2),
    ultimopcompra numeric(18, 2),
    idcategoria int,
    idmodelo int,
    idfamilia int,
    idmarca int,
    subcodigo varchar(20),
    estado varchar(1) DEFAULT 'H',
    idmaterial int
);

CREATE TABLE menu (
    idmenu serial PRIMARY KEY,
    nombremenu varchar(100),
    descripcion varchar(200),
    estado varchar(1) DEFAULT 'H',
    posicionorden int,
    idtipomenu int,
    idmenusuperior int DEFAULT 0,
    idmodulo int
);

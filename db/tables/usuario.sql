CREATE TABLE usuario (
    idusuario serial PRIMARY KEY,
    nombreusuario varchar(50) UNIQUE,
    pass varchar(100),
    estado varchar(1) DEFAULT 'H',
    idempleado int,
    idgrupo int,
    iscajero varchar(1) DEFAULT 'N'
);

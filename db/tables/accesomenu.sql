CREATE TABLE accesomenu (
    idaccesomenu serial PRIMARY KEY,
    idmenu int,
    idusuario int,
    habilitado boolean DEFAULT true,
    visible boolean DEFAULT true,
    UNIQUE (idmenu, idusuario)
);

CREATE TABLE menugrupo (
    idmenu int,
    idgrupo int,
    habilitado boolean DEFAULT true,
    visible boolean DEFAULT true,
    PRIMARY KEY (idmenu, idgrupo)
);

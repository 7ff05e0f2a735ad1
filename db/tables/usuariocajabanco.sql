CREATE TABLE usuariocajabanco (
    idusuario int,
    idcajabanco int,
    PRIMARY KEY (idusuario, idcajabanco)
);

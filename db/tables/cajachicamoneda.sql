CREATE TABLE cajachicamoneda (
    idcajachica int,
    idmoneda int,
    tc numeric(18, 4),
    PRIMARY KEY (idcajachica, idmoneda)
);

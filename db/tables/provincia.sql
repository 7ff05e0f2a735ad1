CREATE TABLE provincia (
    idprovincia int PRIMARY KEY,
    iddepartamento int,
    nombreprovincia varchar(100)
);

CREATE TABLE provincia (
    idprovincia serial PRIMARY KEY,
    iddepartamento int,
    nombreprovincia varchar(60)
);

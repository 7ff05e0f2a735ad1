CREATE TABLE departamento (
    iddepartamento int PRIMARY KEY,
    nombredepartamento varchar(100)
);

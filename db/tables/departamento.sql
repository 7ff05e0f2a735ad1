CREATE TABLE departamento (
    iddepartamento serial PRIMARY KEY,
    nombredepartamento varchar(60)
);

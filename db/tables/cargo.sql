CREATE TABLE cargo (
    idcargo serial PRIMARY KEY,
    nombrecargo varchar(100),
    estado varchar(1)
);

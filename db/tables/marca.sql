CREATE TABLE marca (
    idmarca serial PRIMARY KEY,
    nombremarca varchar(100),
    estado varchar(1)
);

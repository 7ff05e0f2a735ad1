CREATE TABLE material (
    idmaterial serial PRIMARY KEY,
    nombrematerial varchar(100)
);

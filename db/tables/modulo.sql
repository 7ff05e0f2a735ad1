CREATE TABLE modulo (
    idmodulo serial PRIMARY KEY,
    nombremodulo varchar(100)
);

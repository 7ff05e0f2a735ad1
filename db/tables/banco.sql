CREATE TABLE banco (
    idbanco serial PRIMARY KEY,
    nombrebanco varchar(100),
    estado varchar(1)
);

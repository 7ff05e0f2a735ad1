CREATE TABLE talla (
    idtalla serial PRIMARY KEY,
    nombretalla varchar(100)
);

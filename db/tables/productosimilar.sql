CREATE TABLE productosimilar (
    codproducto varchar(20),
    codprodsimilar varchar(20),
    nota varchar(200),
    PRIMARY KEY (codproducto, codprodsimilar)
);

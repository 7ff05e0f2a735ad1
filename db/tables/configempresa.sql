CREATE TABLE configempresa (
    idempresa int,
    codestablecimiento varchar(10),
    correoorigen varchar(100),
    passcorreoorigen varchar(100),
    correodestino varchar(100),
    servidormail varchar(100),
    portmail int
);

CREATE TABLE agenda (
    idagenda serial PRIMARY KEY,
    codestablecimiento varchar(10),
    fecha timestamp,
    nota varchar(500)
);

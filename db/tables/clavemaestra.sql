-- The master key that guarded actions ask for; the one in force is the last registered.
CREATE TABLE clavemaestra (
    idmaestra serial PRIMARY KEY,
    clave varchar(50),
    fecha timestamp
);

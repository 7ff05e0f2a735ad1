CREATE TABLE tipolente (
    codtipolente varchar(10) PRIMARY KEY,
    descripcion varchar(100)
);

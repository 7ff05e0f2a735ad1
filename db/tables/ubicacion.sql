CREATE TABLE ubicacion (
    idubicacion serial PRIMARY KEY,
    nombreubicacion varchar(100)
);

CREATE TABLE familia (
    idfamilia serial PRIMARY KEY,
    nombrefamilia varchar(100),
    estado varchar(1),
    idubicacion int
);

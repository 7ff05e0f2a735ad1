CREATE TABLE distrito (
    iddistrito serial PRIMARY KEY,
    idprovincia int,
    nombredistrito varchar(60)
);

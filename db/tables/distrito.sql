CREATE TABLE distrito (
    iddistrito int PRIMARY KEY,
    idprovincia int,
    nombredistrito varchar(100)
);

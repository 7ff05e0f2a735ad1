CREATE TABLE deudoracreedor (
    iddeudoracreedor serial PRIMARY KEY,
    nombres varchar(150),
    estado varchar(1) DEFAULT 'H'
);

-- Specialists (optometrists) who take the customers' prescriptions; codestablecimiento is the establishment they belong to.
CREATE TABLE especialista (
    idespecialista serial PRIMARY KEY,
    nombres varchar(100),
    apellidos varchar(100),
    estado varchar(1) DEFAULT 'H',
    codestablecimiento varchar(10)
);

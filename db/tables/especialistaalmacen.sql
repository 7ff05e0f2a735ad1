-- The establishments where each specialist attends (Optómetros con Almacenes).
CREATE TABLE especialistaalmacen (
    codestablecimiento varchar(10),
    idespecialista int,
    PRIMARY KEY (codestablecimiento, idespecialista)
);

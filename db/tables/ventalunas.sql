-- The lenses (lunas.json catalogue ids) sold in a glasses sale, one row per eye picked.
CREATE TABLE ventalunas (
    idventaluna serial PRIMARY KEY,
    idluna int,
    codigoventa varchar(20),
    cantidad int,
    precio numeric(18, 2),
    estado boolean DEFAULT true
);

CREATE TABLE detallefactventa (
    iddetalle serial PRIMARY KEY,
    idfactura int,
    codigoventa varchar(20),
    codigoproducto varchar(20),
    cant numeric(18, 2),
    preciofact numeric(18, 4)
);

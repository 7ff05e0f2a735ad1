-- Lines of a sale: price and amount include IGV; a bonus line (bonificacion) is given free.
CREATE TABLE detalleventa (
    iddetalleventa serial PRIMARY KEY,
    codigoventa varchar(20),
    codigoproducto varchar(20),
    descripcion varchar(200),
    cantidad numeric(18, 2),
    pventa numeric(18, 2),
    importe numeric(18, 2),
    descuento numeric(18, 2) DEFAULT 0,
    bonificacion boolean DEFAULT false
);

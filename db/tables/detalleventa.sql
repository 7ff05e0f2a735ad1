-- Lines of a sale: price and amount include IGV; importe - descuento is what the line charges (pventa each);
-- a bonus line (bonificacion) is given free.
CREATE TABLE detalleventa (
    iddetalleventa serial PRIMARY KEY,
    codigoventa varchar(20),
    codigoproducto varchar(20),
    descripcion varchar(300),
    cantidad numeric(18, 2),
    pventa numeric(18, 4),
    importe numeric(18, 2),
    descuento numeric(18, 2) DEFAULT 0,
    bonificacion boolean DEFAULT false,
    pcompra numeric(18, 4),
    pventainicial numeric(18, 4),
    enkardex varchar(1),
    esluna varchar(1),
    identrada int,
    idgraduacion int,
    tipovision varchar(30),
    pvlunader numeric(18, 2),
    pvlunaizq numeric(18, 2),
    altura varchar(20),
    observadscto varchar(200),
    idpromocion int,
    comision numeric(18, 2),
    descuento_porcentaje boolean DEFAULT false
);

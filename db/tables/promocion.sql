CREATE TABLE promocion (
    idpromocion serial PRIMARY KEY,
    codigoproducto varchar(20),
    descripcion varchar(200),
    tipodescuento varchar(1),
    descuento numeric(18, 2),
    fechainicio timestamp,
    fechafin timestamp,
    afectotodo varchar(1),
    codigoalmacen varchar(10),
    estadopromo varchar(1)
);

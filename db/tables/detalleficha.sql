CREATE TABLE detalleficha (
    id serial PRIMARY KEY,
    codficha varchar(20),
    tipogasto varchar(30),
    idtipooperacion varchar(5),
    detalle varchar(200),
    codproyecto varchar(20),
    iddeudoracreedor int,
    idproveedor int,
    seriefact varchar(10),
    nrofact varchar(20),
    fecha timestamp,
    monto numeric(18, 2),
    montofact numeric(18, 2)
);

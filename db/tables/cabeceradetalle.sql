-- The values of each heading of cabecera.
CREATE TABLE cabeceradetalle (
    id_cabeceras_detalles serial PRIMARY KEY,
    id_cabecera int,
    descripcion varchar(100),
    estado boolean DEFAULT true
);

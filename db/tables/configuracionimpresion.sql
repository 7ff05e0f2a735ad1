CREATE TABLE configuracionimpresion (
    id_configuracion_impresion serial PRIMARY KEY,
    ip varchar(100) UNIQUE,
    impresora varchar(200),
    estado boolean DEFAULT true
);

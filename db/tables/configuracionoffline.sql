CREATE TABLE configuracionoffline (
    id_configuracion_offline serial PRIMARY KEY,
    descripcion varchar(100),
    estado boolean DEFAULT false
);

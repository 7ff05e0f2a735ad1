CREATE TABLE auditoriawhatsapp (
    id serial PRIMARY KEY,
    fecha_registro timestamp,
    id_usuario int,
    id_cliente int,
    estado int,
    tipo varchar(50),
    mensaje varchar(2000),
    codigoalmacen varchar(10),
    credito_adicional boolean,
    fecha_adicional timestamp,
    idtipomensaje int,
    codigoventa varchar(20)
);

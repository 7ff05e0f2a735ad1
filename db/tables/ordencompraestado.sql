CREATE TABLE ordencompraestado (
    idordencompraestado serial PRIMARY KEY,
    codordencompra varchar(20),
    idusuario int,
    fecha timestamp,
    observacion varchar(500),
    estado varchar(20),
    responsable varchar(100),
    fecharegistro timestamp DEFAULT now()
);

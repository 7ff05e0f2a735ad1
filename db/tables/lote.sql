CREATE TABLE lote (
    idlote serial PRIMARY KEY,
    nombrelote varchar(100),
    descripcion varchar(200),
    fecha timestamp,
    responsable varchar(100),
    estadolote varchar(1),
    mostrarenventa varchar(1),
    fecharegistro timestamp DEFAULT now()
);

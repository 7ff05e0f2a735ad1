CREATE TABLE lote (
    idlote serial PRIMARY KEY,
    nombrelote varchar(100),
    descripcion varchar(200),
    fecha timestamp,
    responsable varchar(100),
    estadolote varchar(1) DEFAULT 'A',
    mostrarenventa varchar(1) DEFAULT 'S',
    fecharegistro timestamp DEFAULT now()
);

-- Headings of the lists of values the screens offer (e.g. 1: the kinds of message sent to customers).
CREATE TABLE cabecera (
    id_cabecera serial PRIMARY KEY,
    descripcion varchar(100),
    estado boolean DEFAULT true
);

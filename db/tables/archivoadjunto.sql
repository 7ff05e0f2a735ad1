-- Files attached to a customer (prescriptions, documents), stored in the database.
CREATE TABLE archivoadjunto (
    id serial PRIMARY KEY,
    descripcion varchar(200),
    id_cliente int,
    archivo bytea,
    estado boolean DEFAULT true,
    fecharegistro timestamp DEFAULT now()
);

-- Snapshots of the customer list (JSON) that the offline mode of the customer finder reads.
CREATE TABLE archivojsoncliente (
    id_archivo_json_cliente serial PRIMARY KEY,
    json bytea,
    fecha varchar(10)
);

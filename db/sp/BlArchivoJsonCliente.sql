-- Procedures called by BusinessLayer.BlArchivoJsonCliente
CREATE OR REPLACE FUNCTION spAddArchivoJsonCliente(p_json bytea, p_fecha varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO archivojsoncliente (json, fecha) VALUES (p_json, p_fecha);
    RETURN 1;
END $$;

-- The snapshots, newest first.
CREATE OR REPLACE FUNCTION spGetAllArchivoJsonCliente()
RETURNS TABLE (id_archivo_json_cliente int, json bytea, fecha varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.id_archivo_json_cliente, a.json, a.fecha FROM archivojsoncliente a ORDER BY a.id_archivo_json_cliente DESC;
END $$;

-- Procedures called by BusinessLayer.BlArchivoAdjuntar
CREATE OR REPLACE FUNCTION spAddArchivoAdjunto(INOUT p_id int, p_descripcion varchar, p_id_cliente int, p_archivo bytea)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO archivoadjunto (descripcion, id_cliente, archivo) VALUES (p_descripcion, p_id_cliente, p_archivo) RETURNING id INTO p_id;
END $$;

-- The customer's files, newest first, with their contents.
CREATE OR REPLACE FUNCTION spGetAllArchivosAdjuntosIdCliente(p_id_cliente int)
RETURNS TABLE (id int, "DESCRIPCION" varchar, "FECHA" timestamp, archivo bytea)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.id, a.descripcion, a.fecharegistro, a.archivo FROM archivoadjunto a
        WHERE a.id_cliente = p_id_cliente AND a.estado ORDER BY a.id DESC;
END $$;

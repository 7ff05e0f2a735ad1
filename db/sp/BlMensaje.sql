-- Procedures called by BusinessLayer.BlMensaje
-- The WhatsApp templates of one kind.
CREATE OR REPLACE FUNCTION spGetMensajesTipo(p_tipo int)
RETURNS TABLE (id int, mensaje varchar, tipo int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.id, m.mensaje, m.tipo FROM mensajes m WHERE m.tipo = p_tipo ORDER BY m.id;
END $$;

-- Every WhatsApp template with the name of its kind.
CREATE OR REPLACE FUNCTION spGetAllMensajes()
RETURNS TABLE (id int, tipo int, "TipoMensaje" varchar, mensaje varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.id, m.tipo, (CASE m.tipo WHEN 1 THEN 'LENTES LISTOS' WHEN 2 THEN 'PROMOCIONES' WHEN 3 THEN 'PENDIENTE DE PAGO'
        WHEN 4 THEN 'RECORDATORIO DE CITA' ELSE '' END)::varchar, m.mensaje FROM mensajes m ORDER BY m.tipo, m.id;
END $$;

CREATE OR REPLACE FUNCTION spAddMensajes(p_id int, p_mensaje varchar, p_tipo int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO mensajes (mensaje, tipo) VALUES (p_mensaje, p_tipo);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateMensajes(p_id int, p_mensaje varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE mensajes SET mensaje = p_mensaje WHERE id = p_id;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spDeleteMensaje(p_id int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    DELETE FROM mensajes WHERE id = p_id;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Procedures called by BusinessLayer.BlMensaje
-- The WhatsApp templates of one kind.
CREATE OR REPLACE FUNCTION spGetMensajesTipo(p_tipo int)
RETURNS TABLE (id int, mensaje varchar, tipo int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.id, m.mensaje, m.tipo FROM mensajes m WHERE m.tipo = p_tipo ORDER BY m.id;
END $$;

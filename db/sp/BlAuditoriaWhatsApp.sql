-- Procedures called by BusinessLayer.BlAuditoriaWhatsApp
-- The establishment's credits for the month of p_fecha.
CREATE OR REPLACE FUNCTION spGetContWhatsApp(p_fecha timestamp, p_codigoalmacen varchar)
RETURNS TABLE (id int, fecha date, creditos int, contador int, credito_adicionales int, contador_adicionales int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.id, c.fecha, c.creditos, c.contador, c.credito_adicionales, c.contador_adicionales FROM contwhatsapp c
        WHERE c.codigoalmacen = p_codigoalmacen AND c.fecha = date_trunc('month', p_fecha)::date;
END $$;

-- Every month of the establishment, oldest first (where extra credits are left to use).
CREATE OR REPLACE FUNCTION spGetAllContWhatsApp(p_codigoalmacen varchar)
RETURNS TABLE (id int, fecha date, creditos int, contador int, credito_adicionales int, contador_adicionales int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.id, c.fecha, c.creditos, c.contador, c.credito_adicionales, c.contador_adicionales FROM contwhatsapp c
        WHERE c.codigoalmacen = p_codigoalmacen ORDER BY c.fecha;
END $$;

-- Opens the month's credits with the plan's default.
CREATE OR REPLACE FUNCTION spAddContWhatsApp(INOUT p_id int, p_fecha timestamp, p_codigoalmacen varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO contwhatsapp (fecha, codigoalmacen) VALUES (date_trunc('month', p_fecha)::date, p_codigoalmacen) RETURNING id INTO p_id;
END $$;

-- Records a message sent; a delivered one (status 200) uses a credit of the month, or an extra credit of the month it was bought.
CREATE OR REPLACE FUNCTION spAddAuditoriaWhatsApp(INOUT p_id int, p_fecha_registro timestamp, p_id_usuario int, p_id_cliente int,
    p_estado int, p_tipo varchar, p_mensaje varchar, p_codigoalmacen varchar, p_credito_adicional boolean, p_fecha_adicional timestamp,
    p_idtipomensaje int, p_codigoventa varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO auditoriawhatsapp (fecha_registro, id_usuario, id_cliente, estado, tipo, mensaje, codigoalmacen, credito_adicional,
        fecha_adicional, idtipomensaje, codigoventa)
    VALUES (p_fecha_registro, p_id_usuario, p_id_cliente, p_estado, p_tipo, p_mensaje, p_codigoalmacen, p_credito_adicional,
        p_fecha_adicional, p_idtipomensaje, p_codigoventa)
    RETURNING id INTO p_id;
    IF p_estado = 200 THEN
        IF p_credito_adicional THEN
            UPDATE contwhatsapp SET contador_adicionales = contador_adicionales + 1
                WHERE codigoalmacen = p_codigoalmacen AND fecha = date_trunc('month', p_fecha_adicional)::date;
        ELSE
            UPDATE contwhatsapp SET contador = contador + 1
                WHERE codigoalmacen = p_codigoalmacen AND fecha = date_trunc('month', p_fecha_registro)::date;
        END IF;
    END IF;
END $$;

-- The messages of one kind sent to a customer, newest first.
CREATE OR REPLACE FUNCTION spGetAuditoriaWhatsAppIdTipoMensaje(p_idtipomensaje int, p_id_cliente int)
RETURNS TABLE ("FECHA" timestamp, "TIPO" varchar, "MENSAJE" varchar, "ESTADO" varchar, "USUARIO" varchar, "VENTA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.fecha_registro, a.tipo, a.mensaje, (CASE WHEN a.estado = 200 THEN 'ENVIADO' ELSE 'NO ENVIADO' END)::varchar,
        u.nombreusuario, a.codigoventa
        FROM auditoriawhatsapp a LEFT JOIN usuario u ON u.idusuario = a.id_usuario
        WHERE a.idtipomensaje = p_idtipomensaje AND a.id_cliente = p_id_cliente ORDER BY a.id DESC;
END $$;

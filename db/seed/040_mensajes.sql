-- The kinds of message sent to customers (cabecera 1, in the order the messages screen lists them) and one WhatsApp
-- template of each kind.
INSERT INTO cabecera (descripcion) VALUES ('TIPOS DE MENSAJE');
INSERT INTO cabeceradetalle (id_cabecera, descripcion) VALUES
    (1, 'LENTES LISTOS'), (1, 'PENDIENTE DE PAGO'), (1, 'PROMOCIONES'), (1, 'RECORDATORIO DE CITA');
INSERT INTO mensajes (mensaje, tipo) VALUES
    ('Estimado(a) [CLIENTE], sus lentes de la orden [DOCUMENTO] ya están listos. Puede recogerlos desde el [FECHA_ENTREGA].', 1),
    ('Estimado(a) [CLIENTE], este mes tenemos promociones en monturas y lunas. ¡Lo esperamos!', 2),
    ('Estimado(a) [CLIENTE], le recordamos que tiene un saldo pendiente de S/ [SALDO] de la orden [DOCUMENTO].', 3),
    ('Estimado(a) [CLIENTE], le recordamos su cita de control visual el [FECHA_CITA].', 4);

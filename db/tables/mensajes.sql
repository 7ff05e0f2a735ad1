-- WhatsApp message templates by kind (tipo 1 glasses ready, 2 promotions, 3 pending payment, 4 appointment reminder);
-- [CLIENTE], [SALDO], [FECHA_CITA], [FECHA_ENTREGA] and [DOCUMENTO] are replaced with the customer's data when sent.
CREATE TABLE mensajes (
    id serial PRIMARY KEY,
    mensaje varchar(1000),
    tipo int
);

-- WhatsApp credits of an establishment for a month (fecha = first day): the plan's credits, the messages counted,
-- and extra credits bought (a bundle) with their own counter.
CREATE TABLE contwhatsapp (
    id serial PRIMARY KEY,
    fecha date,
    codigoalmacen varchar(10),
    creditos int DEFAULT 100,
    contador int DEFAULT 0,
    credito_adicionales int DEFAULT 0,
    contador_adicionales int DEFAULT 0
);

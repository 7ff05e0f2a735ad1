-- Procedures called by BusinessLayer.BlCliente
-- The payments and other operations on the customer's sales.
CREATE OR REPLACE FUNCTION spGetAllOperacionesCliente(p_idcliente int)
RETURNS TABLE ("IdOperacion" int, "Fecha" timestamp, "Documento" varchar, "Concepto" varchar, "Tipo" varchar, "FormaPago" varchar,
    "Monto" numeric, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.idoperacion, o.fechaoperacion, v.documento, o.concepto, o.tipo, o.formapago, o.monto, o.estado
        FROM operaciones o JOIN venta v ON v.codigoventa = o.codigoventa
        WHERE v.idcliente = p_idcliente ORDER BY o.fechaoperacion, o.idoperacion;
END $$;

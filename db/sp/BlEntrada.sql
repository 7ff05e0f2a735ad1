-- Procedures called by BusinessLayer.BlEntrada
-- Valid goods-received notes with an invoice to come and not invoiced yet (code, supplier or document containing the text).
CREATE OR REPLACE FUNCTION spFillNotasIngresoPendFact(p_textobuscar varchar)
RETURNS TABLE ("CodigoMovimiento" varchar, "Fecha" timestamp, "IdProveedor" int, "Proveedor" varchar, "Documento" varchar,
    "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.codigomovimiento, m.fechaoperacion, m.idproveedor, p.razonsocial, concat_ws('-', m.seriedoc, m.nrodoc)::varchar,
        m.total
        FROM movimiento m LEFT JOIN proveedor p ON p.idproveedor = m.idproveedor
        WHERE m.tipomovimiento = 'E' AND m.estado = 'H' AND m.confactura = 'S' AND coalesce(m.idfacturacompra, 0) = 0
          AND concat_ws(' ', m.codigomovimiento, p.razonsocial, m.seriedoc || '-' || m.nrodoc) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY m.fechaoperacion, m.codigomovimiento;
END $$;

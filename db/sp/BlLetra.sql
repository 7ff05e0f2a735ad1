-- Procedures called by BusinessLayer.BlLetra
-- Customers' bills of exchange not yet paid that fall due up to the date (0 / '' = every customer / place).
CREATE OR REPLACE FUNCTION spRepLetrasPendPago(p_vencimiento timestamp, p_idcliente int, p_lugargiro varchar)
RETURNS TABLE ("IdLetra" int, "NroLetra" varchar, "CodVta" varchar, "Documento" varchar, "Cliente" varchar, "Referencia" varchar,
    "Vencimiento" timestamp, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idletra, l.nroletra, f.codventa, concat_ws('-', f.serie, f.nro)::varchar,
        coalesce(nullif(concat_ws(' ', c.nombres, c.apellidop, c.apellidom), ''), c.nombrecomercial)::varchar, l.refgirador,
        l.vencimiento, l.monto
        FROM letra l LEFT JOIN facturaventa f ON f.idfactura = l.idfactura LEFT JOIN cliente c ON c.idcliente = l.idcliente
        WHERE l.estado = 'P' AND l.vencimiento::date <= p_vencimiento::date AND (p_idcliente = 0 OR l.idcliente = p_idcliente)
          AND (coalesce(p_lugargiro, '') = '' OR l.lugargiro = p_lugargiro)
        ORDER BY l.vencimiento, l.idletra;
END $$;

-- Procedures called by BusinessLayer.BlCliente
-- Account statement of a customer in one currency: first the balance before the period, then its sales (charges) and
-- payments (on account at the sale and later ones) in date order ('' = sales of every warehouse).
CREATE OR REPLACE FUNCTION spGetEstadoCuentaCliente(p_idcliente int, p_desde timestamp, p_hasta timestamp, p_idmoneda int,
    p_codalmacen varchar)
RETURNS TABLE ("Fecha" timestamp, "Ope" varchar, "Detalle" varchar, "Monto" numeric, "Pago" numeric, "Codigo" int, "Saldo" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY
    WITH ventas AS (SELECT * FROM vventa v WHERE v.idcliente = p_idcliente AND v.idmoneda = p_idmoneda
            AND coalesce(v.estado, 'H') <> 'D' AND (coalesce(p_codalmacen, '') = '' OR v.codigoalmacen = p_codalmacen)),
        mov AS (SELECT v.fechaventa AS fecha, 'VENTA'::varchar AS ope, v.comprobante AS detalle, v.total AS monto, 0::numeric AS pago, v.idventa
                FROM ventas v
            UNION ALL SELECT v.fechaventa, 'PAGO', 'A CUENTA ' || v.comprobante, 0, x.acuenta, v.idventa
                FROM ventas v JOIN venta x ON x.idventa = v.idventa WHERE coalesce(x.acuenta, 0) > 0
            UNION ALL SELECT c.fecharegistro, 'PAGO', concat_ws(' ', 'PAGO', c.mediopago, v.comprobante), 0, c.monto, v.idventa
                FROM ventas v JOIN cobroventa c ON c.idventa = v.idventa)
    SELECT p_desde, 'SALDO'::varchar, 'SALDO ANTERIOR'::varchar, 0::numeric, 0::numeric, 0,
        (SELECT coalesce(sum(m.monto - m.pago), 0) FROM mov m WHERE m.fecha::date < p_desde::date)
    UNION ALL
    (SELECT m.fecha, m.ope, m.detalle, m.monto, m.pago, m.idventa, NULL::numeric FROM mov m
        WHERE m.fecha::date BETWEEN p_desde::date AND p_hasta::date ORDER BY m.fecha, m.idventa, m.pago);
END $$;

-- Sales with a balance still to collect, per customer ('' / 0 = every warehouse, customer, seller); p_fecha 'S' keeps only
-- those of the period.
CREATE OR REPLACE FUNCTION spRepCuentaPorCobrarDet(p_fecha varchar, p_desde timestamp, p_hasta timestamp, p_idcliente int,
    p_idvendedor int, p_codestable varchar)
RETURNS TABLE ("IdCliente" int, "Cliente" varchar, "Documento" varchar, "Direccion" varchar, "FechaOperacion" timestamp,
    "Comprobante" varchar, "FechaVencimiento" timestamp, "Moneda" varchar, "Observacion" varchar, "Total" numeric, "Pagado" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.idcliente, v.nombrecliente, v.ruc, v.direccion, v.fechaventa, v.comprobante, v.fechavencimiento,
        m.nombremoneda, v.observacion, v.total, v.pagado
        FROM vventa v LEFT JOIN moneda m ON m.idmoneda = v.idmoneda
        WHERE v.total > v.pagado AND coalesce(v.estado, 'H') <> 'D'
          AND (coalesce(p_fecha, '') <> 'S' OR v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date)
          AND (p_idcliente = 0 OR v.idcliente = p_idcliente) AND (p_idvendedor = 0 OR v.idvendedor = p_idvendedor)
          AND (coalesce(p_codestable, '') = '' OR v.codigoalmacen = p_codestable)
        ORDER BY v.nombrecliente, v.fechaventa;
END $$;

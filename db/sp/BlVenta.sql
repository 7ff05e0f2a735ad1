-- Procedures called by BusinessLayer.BlVenta
-- Sales registered in the cash box.
CREATE OR REPLACE FUNCTION spGetVentasPorCaja(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("FechaVenta" timestamp, "Documento" varchar, "NroDoc" varchar, "DocAsociado" varchar, "Cliente" varchar,
    "Pagado" numeric, "TipoPago" varchar, "TipoVenta" varchar, "Entrega" varchar, "Total" numeric, "MontoNc" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.documento, v.nrodoc, v.docasociado, v.cliente, v.acuenta, v.tipopago, v.tipoventa,
        v.entrega, v.total, coalesce(v.montonc, 0)
        FROM venta v WHERE v.idcajachica = p_idcajachica ORDER BY v.fechaventa;
END $$;

-- Sales of earlier cash boxes paid in this one: the payment and what is still pending.
CREATE OR REPLACE FUNCTION spGetVentasPasadasPorCajaActual(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("FechaVenta" timestamp, "Documento" varchar, "NroDoc" varchar, "DocAsociado" varchar, "Cliente" varchar,
    "Pagado" numeric, "TipoPago" varchar, "TipoVenta" varchar, "Entrega" varchar, "Pendiente" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.documento, v.nrodoc, v.docasociado, v.cliente, c.monto, v.tipopago, v.tipoventa,
        v.entrega, v.total - coalesce(v.acuenta, 0) - (SELECT coalesce(sum(x.monto), 0) FROM cobroventa x WHERE x.idventa = v.idventa)
        FROM cobroventa c JOIN venta v ON v.idventa = c.idventa
        WHERE c.idcajachica = p_idcajachica AND v.idcajachica <> p_idcajachica ORDER BY c.fecharegistro;
END $$;

-- The sale's payment terms (1 cash, 2 instalments) and total.
CREATE OR REPLACE FUNCTION spGetDatosVenta(p_codigoventa varchar)
RETURNS TABLE ("CodigoVenta" varchar, "FechaOperacion" timestamp, "Total" numeric, condicion_pago int, cuotas int, dias_cuotas int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.fechaventa, v.total, v.condicionpago, v.cuotas, v.diascuotas FROM venta v
        WHERE v.codigoventa = p_codigoventa;
END $$;

-- What was collected for the sale, by payment method.
CREATE OR REPLACE FUNCTION spGetPagosPorVenta(p_codigoventa varchar)
RETURNS TABLE ("FORMA" varchar, "MONTO" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.mediopago, c.monto FROM cobroventa c JOIN venta v ON v.idventa = c.idventa
        WHERE v.codigoventa = p_codigoventa ORDER BY c.fecharegistro;
END $$;

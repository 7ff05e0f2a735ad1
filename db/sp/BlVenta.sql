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

-- Sales report: sales of the period ('' takes every state, payment state, warehouse and delivery state); p_fecha 'R' filters
-- by the registration date, otherwise by the sale date; p_contable 'S' keeps only invoices and receipts.
CREATE OR REPLACE FUNCTION spReportVentas(p_desde timestamp, p_hasta timestamp, p_estado varchar, p_estadopago varchar,
    p_fecha varchar, p_codigoalmacen varchar, p_contable varchar, p_codestadoentrega varchar)
RETURNS TABLE ("CodigoVenta" varchar, "FechaOperacion" timestamp, "Comprobante" varchar, "Serie" varchar, "Nro" varchar,
    "Cliente" varchar, "Ruc" varchar, "TipoPago" varchar, "EstadoEntrega" varchar, "Total" numeric, "Pagado" numeric, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.fechaventa, v.documento, v.seriedoc, v.nrodoc, v.nombrecliente, v.ruc, v.tipopago,
        v.entrega, v.total, v.pagado, (CASE WHEN v.estado = 'D' THEN 'ANULADA' ELSE 'REGISTRADA' END)::varchar
        FROM vventa v
        WHERE (CASE WHEN p_fecha = 'R' THEN v.fecharegistro ELSE v.fechaventa END)::date BETWEEN p_desde::date AND p_hasta::date
          AND (coalesce(p_estado, '') = '' OR v.estado = p_estado) AND (coalesce(p_estadopago, '') = '' OR v.estadopago = p_estadopago)
          AND (coalesce(p_codigoalmacen, '') = '' OR v.codigoalmacen = p_codigoalmacen)
          AND (coalesce(p_codestadoentrega, '') = '' OR v.entrega = p_codestadoentrega)
          AND (coalesce(p_contable, '') <> 'S' OR v.documento IN ('FACTURA', 'BOLETA'))
        ORDER BY v.fechaventa, v.idventa;
END $$;

-- Products sold: one row per line of the period's sales.
CREATE OR REPLACE FUNCTION spReportVentasDetProd(p_desde timestamp, p_hasta timestamp, p_estado varchar, p_estadopago varchar,
    p_tipoventa varchar, p_codigoalmacen varchar, p_contable varchar)
RETURNS TABLE ("Fecha" timestamp, "Documento" varchar, "Cliente" varchar, "Condicion" varchar, "Descripcion" varchar,
    "Cantidad" numeric, "PVentaRef" numeric, "PVenta" numeric, "Importe" numeric, "EstadoPago" varchar, "Registro" timestamp, "Observa" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.comprobante, v.nombrecliente, v.tipopago, coalesce(d.descripdetalle, p.descripcion),
        d.cantidad, d.pventainicial::numeric(18, 2), d.pventa::numeric(18, 2), (d.cantidad * d.pventa)::numeric(18, 2),
        (CASE WHEN v.estadopago = 'C' THEN 'CANCELADO' ELSE 'PENDIENTE' END)::varchar, v.fecharegistro, v.observacion
        FROM detalleventa d JOIN vventa v ON v.codigoventa = d.codigoventa LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
        WHERE v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date
          AND (coalesce(p_estado, '') = '' OR v.estado = p_estado) AND (coalesce(p_estadopago, '') = '' OR v.estadopago = p_estadopago)
          AND (coalesce(p_tipoventa, '') = '' OR v.tipoventa = p_tipoventa)
          AND (coalesce(p_codigoalmacen, '') = '' OR v.codigoalmacen = p_codigoalmacen)
          AND (coalesce(p_contable, '') <> 'S' OR v.documento IN ('FACTURA', 'BOLETA'))
        ORDER BY v.fechaventa, d.iddetalleventa;
END $$;

-- Profit per sale (total less the purchase price of what was sold) of the period's live sales; 0 = every user.
-- The fourth argument is always '' from the business layer.
CREATE OR REPLACE FUNCTION spRepVentUtilConsol2(p_desde timestamp, p_hasta timestamp, p_estadopago varchar, p_filtro varchar,
    p_codigoalmacen varchar, p_idusuario int)
RETURNS TABLE ("Fecha" timestamp, "Documento" varchar, "Cliente" varchar, "TotalCompra" numeric, "TotalVenta" numeric,
    "Utilidad" numeric, "EstadoPago" varchar, "Almacen" varchar, "Registro" timestamp, "Usuario" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.comprobante, v.nombrecliente, coalesce(c.compra, 0), v.total, v.total - coalesce(c.compra, 0),
        (CASE WHEN v.estadopago = 'C' THEN 'CANCELADO' ELSE 'PENDIENTE' END)::varchar, v.nombrealmacen, v.fecharegistro, v.nombreusuario
        FROM vventa v
        LEFT JOIN (SELECT codigoventa, sum(cantidad * pcompra)::numeric(18, 2) AS compra FROM detalleventa GROUP BY codigoventa) c ON c.codigoventa = v.codigoventa
        WHERE v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date AND coalesce(v.estado, 'H') <> 'D'
          AND (coalesce(p_estadopago, '') = '' OR v.estadopago = p_estadopago)
          AND (coalesce(p_codigoalmacen, '') = '' OR v.codigoalmacen = p_codigoalmacen)
          AND (p_idusuario = 0 OR v.idusuario = p_idusuario)
        ORDER BY v.fechaventa, v.idventa;
END $$;

-- Profit per line sold (read by position by the report: [10] profit, [11] date); 0 = every user / family / line / category / brand.
CREATE OR REPLACE FUNCTION spRepVentUtilDeta(p_desde timestamp, p_hasta timestamp, p_estadopago varchar, p_estado varchar,
    p_codigoalmacen varchar, p_idusuario int, p_idfamilia int, p_idlinea int, p_idcategoria int, p_idmarca int)
RETURNS TABLE ("CodigoVenta" varchar, "Documento" varchar, "Cliente" varchar, "CodigoProducto" varchar, "Descripcion" varchar,
    "Cantidad" numeric, "PCompra" numeric, "PVenta" numeric, "TotalCompra" numeric, "TotalVenta" numeric, "Utilidad" numeric,
    "Fecha" timestamp, "Usuario" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.comprobante, v.nombrecliente, d.codigoproducto, coalesce(d.descripdetalle, p.descripcion),
        d.cantidad, d.pcompra::numeric(18, 2), d.pventa::numeric(18, 2), (d.cantidad * d.pcompra)::numeric(18, 2), (d.cantidad * d.pventa)::numeric(18, 2),
        (d.cantidad * (d.pventa - d.pcompra))::numeric(18, 2),
        v.fechaventa, v.nombreusuario
        FROM detalleventa d JOIN vventa v ON v.codigoventa = d.codigoventa LEFT JOIN vproducto p ON p.codigoproducto = d.codigoproducto
        WHERE v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date
          AND (coalesce(p_estado, '') = '' OR v.estado = p_estado) AND (coalesce(p_estadopago, '') = '' OR v.estadopago = p_estadopago)
          AND (coalesce(p_codigoalmacen, '') = '' OR v.codigoalmacen = p_codigoalmacen) AND (p_idusuario = 0 OR v.idusuario = p_idusuario)
          AND (p_idfamilia = 0 OR p.idfamilia = p_idfamilia) AND (p_idlinea = 0 OR p.idlinea = p_idlinea)
          AND (p_idcategoria = 0 OR p.idcategoria = p_idcategoria) AND (p_idmarca = 0 OR p.idmarca = p_idmarca)
        ORDER BY v.fechaventa, d.iddetalleventa;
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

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

-- addVenta: registers the sale and gives back its new code (VT + 8 digits) as the OUTPUT value.
CREATE OR REPLACE FUNCTION spAddVenta(INOUT p_codigoventa varchar, p_alcontado varchar, p_fecharegistro timestamp,
    p_fechaoperacion timestamp, p_regularizar varchar, p_observacion varchar, p_idcliente int, p_coddocumento varchar,
    p_seriedoc varchar, p_nrodoc varchar, p_estado varchar, p_estadopago varchar, p_codigoalmacen varchar, p_periodo varchar,
    p_pormodificar varchar, p_despachoalmacen varchar, p_idcajachica int, p_tipoventa varchar, p_idcotizacion int,
    p_acuenta numeric, p_idcontactocliente int, p_codestablecimiento varchar, p_fechavencimiento timestamp, p_idusuario int,
    p_idvendedor int, p_dscto numeric, p_ventaluna varchar, p_descripciondoc varchar, p_fechaentrega timestamp,
    p_codestadoentrega varchar, p_igv numeric, p_codproyecto varchar, p_total numeric, p_observadscto varchar,
    p_tipodscto varchar, p_idmoneda int, p_idgraduacion int, p_idproveedor int, p_condicion_pago int, p_cuotas int,
    p_dias_cuotas int, p_bonificacion boolean)
LANGUAGE plpgsql AS $$
DECLARE id int;
BEGIN
    INSERT INTO venta (idcajachica, fechaventa, documento, nrodoc, cliente, total, acuenta, tipopago, tipoventa, alcontado,
        fecharegistro, regularizar, observacion, idcliente, coddocumento, seriedoc, estado, estadopago, codigoalmacen, periodo,
        pormodificar, despachoalmacen, idcotizacion, idcontactocliente, codestablecimiento, fechavencimiento, idusuario,
        idvendedor, dscto, ventaluna, descripciondoc, fechaentrega, codestadoentrega, igv, codproyecto, observadscto, tipodscto,
        idmoneda, idgraduacion, idproveedor, condicion_pago, cuotas, dias_cuotas, bonificacion)
    VALUES (p_idcajachica, p_fechaoperacion, coalesce(nullif(p_descripciondoc, ''), p_coddocumento), p_nrodoc,
        (SELECT trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom)) FROM cliente c WHERE c.idcliente = p_idcliente),
        p_total, p_acuenta, CASE WHEN p_alcontado = 'S' THEN 'CONTADO' ELSE 'CREDITO' END, p_tipoventa, p_alcontado,
        p_fecharegistro, p_regularizar, p_observacion, p_idcliente, p_coddocumento, p_seriedoc, p_estado, p_estadopago,
        p_codigoalmacen, p_periodo, p_pormodificar, p_despachoalmacen, p_idcotizacion, p_idcontactocliente, p_codestablecimiento,
        p_fechavencimiento, p_idusuario, p_idvendedor, p_dscto, p_ventaluna, p_descripciondoc, p_fechaentrega, p_codestadoentrega,
        p_igv, p_codproyecto, p_observadscto, p_tipodscto, p_idmoneda, p_idgraduacion, p_idproveedor, p_condicion_pago, p_cuotas,
        p_dias_cuotas, p_bonificacion)
    RETURNING idventa INTO id;
    p_codigoventa := 'VT' || lpad(id::text, 8, '0');
    UPDATE venta SET codigoventa = p_codigoventa WHERE idventa = id;
END $$;

-- Sales of the warehouse not paid yet (document, series, number or customer containing the text), with what is paid and owed.
CREATE OR REPLACE FUNCTION spFillVentasPendientes(p_coddocumento varchar, p_seriedoc varchar, p_nrodoc varchar,
    p_textobuscar varchar, p_codalmacen varchar)
RETURNS TABLE ("CodigoVenta" varchar, "Fecha" timestamp, "Documento" varchar, "Cliente" varchar, "IdCliente" int,
    "Total" numeric, "Pagado" numeric, "Saldo" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.fechaventa,
        trim(concat_ws(' ', v.documento, nullif(concat_ws('-', nullif(v.seriedoc, ''), nullif(v.nrodoc, '')), '')))::varchar,
        v.cliente, v.idcliente, v.total, p.pagado, v.total - p.pagado
        FROM venta v CROSS JOIN LATERAL (SELECT coalesce(sum(o.monto), 0) AS pagado FROM operaciones o
            WHERE o.codigoventa = v.codigoventa AND o.tipo = 'INGRESO' AND coalesce(o.estado, '') NOT IN ('D', 'ANULADO')) p
        WHERE v.estadopago = 'P' AND coalesce(v.codestablecimiento, p_codalmacen) = p_codalmacen
          AND (coalesce(p_coddocumento, '') = '' OR v.coddocumento = p_coddocumento)
          AND (coalesce(p_seriedoc, '') = '' OR v.seriedoc = p_seriedoc)
          AND (coalesce(p_nrodoc, '') = '' OR v.nrodoc = p_nrodoc)
          AND (coalesce(v.cliente, '') || ' ' || coalesce(v.documento, '') || ' ' || v.codigoventa) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY v.fechaventa, v.codigoventa;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoPagoVenta(p_codigoventa varchar, p_estadopago varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE venta SET estadopago = p_estadopago WHERE codigoventa = p_codigoventa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The sale is paid off: its payments are marked as those of a cancelled (fully paid) sale.
CREATE OR REPLACE FUNCTION spUpdateOperacionesCanacelado(p_codigoventa varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE operaciones SET estadopago = 'C' WHERE codigoventa = p_codigoventa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Procedures called by BusinessLayer.BlVenta
-- What has been collected for a sale: its INGRESO operations not annulled.
CREATE OR REPLACE FUNCTION fnCobradoVenta(p_codigoventa varchar) RETURNS numeric
LANGUAGE sql STABLE AS $$
    SELECT coalesce(sum(o.monto), 0) FROM operaciones o WHERE o.codigoventa = p_codigoventa AND o.tipo = 'INGRESO'
        AND coalesce(o.estado, '') <> 'ANULADO';
$$;

-- Sales registered in the cash box, not annulled, with what has been collected for them.
CREATE OR REPLACE FUNCTION spGetVentasPorCaja(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("FechaVenta" timestamp, "Documento" varchar, "NroDoc" varchar, "DocAsociado" varchar, "Cliente" varchar,
    "Pagado" numeric, "TipoPago" varchar, "TipoVenta" varchar, "Entrega" varchar, "Total" numeric, "MontoNc" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.documento, concat_ws('-', v.seriedoc, v.nrodoc)::varchar, v.docasociado, v.cliente,
        fnCobradoVenta(v.codigoventa), v.tipopago, v.tipoventa, v.entrega, v.total, coalesce(v.montonc, 0)
        FROM venta v WHERE v.idcajachica = p_idcajachica AND coalesce(v.estado, 'H') <> 'D' ORDER BY v.fechaventa;
END $$;

-- Sales of earlier cash boxes paid in this one: the payment and what is still pending.
CREATE OR REPLACE FUNCTION spGetVentasPasadasPorCajaActual(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("FechaVenta" timestamp, "Documento" varchar, "NroDoc" varchar, "DocAsociado" varchar, "Cliente" varchar,
    "Pagado" numeric, "TipoPago" varchar, "TipoVenta" varchar, "Entrega" varchar, "Pendiente" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.documento, concat_ws('-', v.seriedoc, v.nrodoc)::varchar, v.docasociado, v.cliente, c.monto,
        v.tipopago, v.tipoventa, v.entrega, v.total - (SELECT coalesce(sum(x.monto), 0) FROM cobroventa x WHERE x.idventa = v.idventa)
        FROM cobroventa c JOIN venta v ON v.idventa = c.idventa
        WHERE c.idcajachica = p_idcajachica AND v.idcajachica <> p_idcajachica ORDER BY c.fecharegistro;
END $$;

-- addVenta: registers the sale and gives back its new code (V + 9 digits); fills the columns the cash closing shows
-- (document name, customer name, payment and delivery words) and moves the document's correlative on.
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
    INSERT INTO venta (idcajachica, fechaventa, documento, nrodoc, cliente, total, acuenta, tipopago, tipoventa, entrega,
        alcontado, fecharegistro, fechaoperacion, regularizar, observacion, idcliente, coddocumento, seriedoc, estado, estadopago,
        codigoalmacen, periodo, pormodificar, despachoalmacen, idcotizacion, idcontactocliente, codestablecimiento,
        fechavencimiento, idusuario, idvendedor, dscto, ventaluna, descripciondoc, fechaentrega, codestadoentrega, igv,
        codproyecto, observadscto, tipodscto, idmoneda, idgraduacion, idproveedor, condicionpago, cuotas, diascuotas, bonificacion)
    VALUES (p_idcajachica, p_fechaoperacion, (SELECT d.nombredocumento FROM documento d WHERE d.coddocumento = p_coddocumento),
        p_nrodoc, (SELECT trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom)) FROM cliente c WHERE c.idcliente = p_idcliente),
        p_total, p_acuenta, CASE WHEN p_alcontado = 'S' THEN 'CONTADO' ELSE 'CREDITO' END, p_tipoventa,
        CASE WHEN p_codestadoentrega = '02' THEN 'ENTREGADO' ELSE 'PENDIENTE' END,
        p_alcontado, p_fecharegistro, p_fechaoperacion, p_regularizar, p_observacion, p_idcliente, p_coddocumento, p_seriedoc,
        p_estado, p_estadopago, p_codigoalmacen, p_periodo, p_pormodificar, p_despachoalmacen, p_idcotizacion, p_idcontactocliente,
        p_codestablecimiento, p_fechavencimiento, p_idusuario, p_idvendedor, p_dscto, p_ventaluna, p_descripciondoc, p_fechaentrega,
        p_codestadoentrega, p_igv, p_codproyecto, p_observadscto, p_tipodscto, p_idmoneda, p_idgraduacion, p_idproveedor,
        p_condicion_pago, p_cuotas, p_dias_cuotas, coalesce(p_bonificacion, false))
    RETURNING idventa INTO id;
    p_codigoventa := 'V' || lpad(id::text, 9, '0');
    UPDATE venta SET codigoventa = p_codigoventa WHERE idventa = id;
    IF p_nrodoc ~ '^[0-9]+$' THEN
        UPDATE documentocorrelativo SET emitidos = greatest(emitidos, p_nrodoc::int)
            WHERE coddocumento = p_coddocumento AND serieactual = p_seriedoc AND codestablecimiento = p_codestablecimiento;
    END IF;
END $$;

-- The sales of the warehouse: by dates (p_porfecha 'S'), pending payment only (p_porestadopago 'S'), series, customer (name,
-- DNI, RUC or phone) and document; p_anulados 'D' gives the annulled ones, 'H' the others; one page of p_registros rows with the totals of all.
CREATE OR REPLACE FUNCTION spFillVentaDirecta(p_fechadesde timestamp, p_fechahasta timestamp, p_serie varchar, p_cliente varchar,
    p_nrodoc varchar, p_estadoentrega varchar, p_estadopago boolean, p_porestadopago varchar, p_porfecha varchar,
    p_codigoalmacen varchar, p_pagina int, p_registros int, p_anulados varchar)
RETURNS TABLE ("SEL." boolean, "FECHA" timestamp, "DOCUMENTO" varchar, "CLIENTE" varchar, "VENDEDOR" varchar, "TOTAL" numeric,
    "PAGADO" numeric, "SALDO" numeric, "ENTREGA" varchar, "ESTADO" varchar, "IDGRADUACION" int, "CANTIDAD_REGISTROS" bigint,
    "CONDICION_PAGO" int, "DESPACHOALMACEN" varchar, "CODIGOVENTA" varchar, "ESTADOPAGO" varchar, "CODIGOALMACEN" varchar,
    "TIPOPAGO" varchar, "OBSERVACION" varchar, "TIPOVENTA" varchar, "IDCAJACHICA" int, "IDCLIENTE" int, "POSICION" varchar,
    "CODDOCUMENTO" varchar, "NRODOC" varchar, "BONIFICACION" boolean, "SERIEDOC" varchar, "MODO" varchar,
    "TOTALES_TOTAL" numeric, "TOTALES_COBROS" numeric, "TOTALES_SALDO" numeric, "ESTADOVENTA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY WITH v AS (
        SELECT x.*, fnCobradoVenta(x.codigoventa) AS pagado
        FROM venta x
        WHERE x.codigoalmacen = p_codigoalmacen AND x.estado = p_anulados
          AND (p_porfecha <> 'S' OR x.fechaoperacion::date BETWEEN p_fechadesde::date AND p_fechahasta::date)
          AND (p_porestadopago <> 'S' OR (x.estadopago = 'P') = p_estadopago)
          AND (coalesce(p_serie, '') = '' OR x.seriedoc = p_serie)
          AND (coalesce(p_cliente, '') = '' OR x.cliente ILIKE '%' || p_cliente || '%' OR EXISTS (SELECT 1 FROM cliente c
              WHERE c.idcliente = x.idcliente AND concat_ws(' ', c.dni, c.ruc, c.telefono, c.telmovil) ILIKE '%' || p_cliente || '%'))
          AND (coalesce(p_nrodoc, '') = '' OR concat_ws('-', x.seriedoc, x.nrodoc) ILIKE '%' || p_nrodoc || '%')
          AND (coalesce(p_estadoentrega, '') = '' OR x.codestadoentrega = p_estadoentrega))
    SELECT false, v.fechaoperacion, (v.documento || ' ' || concat_ws('-', v.seriedoc, v.nrodoc))::varchar, v.cliente,
        trim(concat_ws(' ', e.nombres, e.apellidos))::varchar, v.total, v.pagado, v.total - v.pagado, v.entrega,
        (CASE WHEN v.estado = 'D' THEN 'ANULADA' WHEN v.total - v.pagado <= 0 THEN 'PAGADA' ELSE 'PENDIENTE' END)::varchar,
        v.idgraduacion, count(*) OVER (), v.condicionpago, v.despachoalmacen, v.codigoventa, v.estadopago, v.codigoalmacen,
        v.tipopago, v.observacion, v.tipoventa, v.idcajachica, v.idcliente,
        (CASE WHEN v.facturacion = 'S' THEN 'F' ELSE 'N' END)::varchar, v.coddocumento, v.nrodoc, v.bonificacion, v.seriedoc,
        v.tipopago, sum(v.total) OVER (), sum(v.pagado) OVER (), sum(v.total - v.pagado) OVER (), v.estado
        FROM v LEFT JOIN empleado e ON e.idempleado = v.idvendedor
        ORDER BY v.fechaoperacion DESC, v.idventa DESC
        OFFSET p_pagina * p_registros LIMIT p_registros;
END $$;

CREATE OR REPLACE FUNCTION spAnularVenta(p_codigoventa varchar, p_idtipoanulacion int, p_usuarioanula varchar,
    p_fechaanula timestamp, p_motivoanula varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE venta SET estado = 'D', idtipoanulacion = p_idtipoanulacion, usuarioanula = p_usuarioanula, fechaanula = p_fechaanula,
        motivoanula = p_motivoanula WHERE codigoventa = p_codigoventa AND estado <> 'D';
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spGetDatosVenta(p_codigoventa varchar)
RETURNS TABLE ("CodigoVenta" varchar, "CodDocumento" varchar, "SerieDoc" varchar, "NroDoc" varchar, "DOCUMENTO" varchar,
    "IdCliente" int, "Cliente" varchar, "FechaOperacion" timestamp, "Total" numeric, "Acuenta" numeric, "condicion_pago" int,
    "cuotas" int, "dias_cuotas" int, "bonificacion" boolean, "Estado" varchar, "AlContado" varchar, "Observacion" varchar,
    "FechaVencimiento" timestamp, "IdVendedor" int, "Dscto" numeric, "FechaEntrega" timestamp, "CodEstadoEntrega" varchar,
    "TipoDscto" varchar, "IdMoneda" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.coddocumento, v.seriedoc, v.nrodoc, v.documento, v.idcliente, v.cliente,
        coalesce(v.fechaoperacion, v.fechaventa), v.total, fnCobradoVenta(v.codigoventa), coalesce(v.condicionpago, 1), coalesce(v.cuotas, 0),
        coalesce(v.diascuotas, 0), v.bonificacion, v.estado, v.alcontado, v.observacion,
        coalesce(v.fechavencimiento, v.fechaoperacion, v.fechaventa), coalesce(v.idvendedor, 0), coalesce(v.dscto, 0),
        coalesce(v.fechaentrega, v.fechaoperacion, v.fechaventa), coalesce(v.codestadoentrega, '01')::varchar,
        coalesce(v.tipodscto, 'F')::varchar, coalesce(v.idmoneda, 1)
        FROM venta v WHERE v.codigoventa = p_codigoventa;
END $$;

-- What was collected for the sale, by payment method; FACTURADO once the sale has its invoice.
CREATE OR REPLACE FUNCTION spGetPagosPorVenta(p_codigoventa varchar)
RETURNS TABLE ("FORMA" varchar, "MONTO" numeric, "FACTURADO" boolean)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.mediopago, c.monto, coalesce(v.facturacion, 'N') = 'S' FROM cobroventa c JOIN venta v ON v.idventa = c.idventa
        WHERE v.codigoventa = p_codigoventa ORDER BY c.fecharegistro;
END $$;

-- The sale document, one row per line (RlImpresion.PrintNotaVenta).
CREATE OR REPLACE FUNCTION spPrintNotaVenta(p_codigoventa varchar)
RETURNS TABLE ("CodigoVenta" varchar, "AlContado" varchar, "FechaOperacion" timestamp, "SerieDoc" varchar, "NroDoc" varchar,
    "ACuenta" numeric, "Cliente" varchar, "NombreComercial" varchar, "Ruc" varchar, "Contacto" varchar, "Telefono" varchar,
    "NombreLugar" varchar, "Cantidad" numeric, "NombreTipoUM" varchar, "Descripcion" varchar, "PVenta" numeric,
    "Importe" numeric, "Observacion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.tipopago, v.fechaoperacion, v.seriedoc, v.nrodoc, fnCobradoVenta(v.codigoventa), v.cliente, c.nombrecomercial,
        coalesce(nullif(c.ruc, ''), c.dni)::varchar, ''::varchar, c.telefono, c.direccion, d.cantidad, 'UND'::varchar,
        coalesce(nullif(d.descripcion, ''), p.descripcion)::varchar, round(d.pventa, 2), d.importe - d.descuento, v.observacion
        FROM venta v JOIN detalleventa d ON d.codigoventa = v.codigoventa LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
        LEFT JOIN cliente c ON c.idcliente = v.idcliente
        WHERE v.codigoventa = p_codigoventa ORDER BY d.iddetalleventa;
END $$;

CREATE OR REPLACE FUNCTION spActualizarEstadoFacturado(p_codigoventa varchar, p_idfactura int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE venta SET facturacion = 'S', idfactura = p_idfactura WHERE codigoventa = p_codigoventa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Sales of a customer not invoiced yet.
CREATE OR REPLACE FUNCTION spFillVentPendFact(p_idcliente int, p_textobuscar varchar)
RETURNS TABLE ("CodigoVenta" varchar, "Fecha" timestamp, "Documento" varchar, "Cliente" varchar, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.fechaoperacion, (v.documento || ' ' || concat_ws('-', v.seriedoc, v.nrodoc))::varchar,
        v.cliente, v.total FROM venta v
        WHERE v.idcliente = p_idcliente AND v.estado = 'H' AND coalesce(v.facturacion, 'N') <> 'S'
          AND concat_ws('-', v.seriedoc, v.nrodoc) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY v.fechaoperacion;
END $$;

-- Sales issued with an electronic document (invoice 01 / receipt 03) not sent yet.
CREATE OR REPLACE FUNCTION spFillVentasPendientes(p_coddocumento varchar, p_seriedoc varchar, p_nrodoc varchar,
    p_textobuscar varchar, p_codigoalmacen varchar)
RETURNS TABLE ("CodigoVenta" varchar, "Fecha" timestamp, "CodDocumento" varchar, "Documento" varchar, "SerieDoc" varchar,
    "NroDoc" varchar, "IdCliente" int, "Cliente" varchar, "Total" numeric, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.fechaoperacion, v.coddocumento, v.documento, v.seriedoc, v.nrodoc, v.idcliente, v.cliente,
        v.total, 'PENDIENTE'::varchar FROM venta v
        WHERE v.codigoalmacen = p_codigoalmacen AND v.estado = 'H' AND coalesce(v.facturacion, 'N') <> 'S'
          AND v.coddocumento IN ('01', '03') AND (coalesce(p_coddocumento, '') = '' OR v.coddocumento = p_coddocumento)
          AND (coalesce(p_seriedoc, '') = '' OR v.seriedoc = p_seriedoc) AND (coalesce(p_nrodoc, '') = '' OR v.nrodoc = p_nrodoc)
          AND (coalesce(v.cliente, '') || ' ' || concat_ws('-', v.seriedoc, v.nrodoc)) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY v.fechaoperacion;
END $$;

-- The customers to send a message of kind p_tipo (a value of cabecera 1, by its place in the list): 1st glasses ready (sales
-- not delivered), 2nd pending payment (sales with a balance), 3rd promotions (the customers), 4th appointment reminder (the
-- prescriptions whose next appointment falls in the dates). By dates when p_porfecha is 'S'; p_mensajemes 'S' leaves out whom
-- a message of that kind reached this month. One page of p_registros rows; every kind gives the same columns.
CREATE OR REPLACE FUNCTION spFillMensajes(p_fechadesde timestamp, p_fechahasta timestamp, p_porfecha varchar,
    p_codigoalmacen varchar, p_tipo int, p_pagina int, p_registros int, p_mensajemes varchar)
RETURNS TABLE ("CODIGOVENTA" varchar, "IDCLIENTE" int, "IDGRADUACION" int, "FECHA" timestamp, "DOCUMENTO" varchar,
    "CLIENTE" varchar, "TELEFONO" varchar, "VENDEDOR" varchar, "TOTAL" numeric, "PAGADO" numeric, "SALDO" numeric,
    "ENTREGA" varchar, "FECHA_ENTREGA" varchar, "FECHA_CITA" timestamp, "ESTADO" varchar, "FECHA_ENVIO" timestamp,
    "FECHA_ENVIO_MES" timestamp, "OBSERVACION" varchar, "CONDICION_PAGO" int, "DESPACHOALMACEN" varchar, "ESTADOPAGO" varchar,
    "CODIGOALMACEN" varchar, "TIPOPAGO" varchar, "TIPOVENTA" varchar, "IDCAJACHICA" int, "POSICION" varchar,
    "CODDOCUMENTO" varchar, "NRODOC" varchar, "BONIFICACION" boolean, "SERIEDOC" varchar, "MODO" varchar,
    "CANTIDAD_REGISTROS" bigint)
LANGUAGE plpgsql AS $$
DECLARE v_pos int := (SELECT count(*) FROM cabeceradetalle d WHERE d.id_cabecera = 1 AND d.id_cabeceras_detalles <= p_tipo);
    v_mes date := date_trunc('month', now())::date;
BEGIN
    RETURN QUERY WITH filas AS (
        SELECT v.codigoventa, v.idcliente, v.idgraduacion, v.fechaventa AS fecha,
            (v.documento || ' ' || concat_ws('-', v.seriedoc, v.nrodoc))::varchar AS documento, v.cliente,
            trim(concat_ws(' ', e.nombres, e.apellidos))::varchar AS vendedor, v.total, p.pagado, v.total - p.pagado AS saldo,
            v.entrega, to_char(coalesce(v.fechaentrega, v.fechaventa), 'YYYY-MM-DD')::varchar AS fechaentrega,
            coalesce(g.fechaproxcita, v.fechaentrega, v.fechaventa) AS fechacita,
            (CASE WHEN v.total - p.pagado <= 0 THEN 'PAGADA' ELSE 'PENDIENTE' END)::varchar AS estado, v.observacion,
            v.condicionpago, v.despachoalmacen, v.estadopago, v.codigoalmacen, v.tipopago, v.tipoventa, v.idcajachica,
            (CASE WHEN v.facturacion = 'S' THEN 'F' ELSE 'N' END)::varchar AS posicion, v.coddocumento, v.nrodoc,
            v.bonificacion, v.seriedoc, v.tipopago AS modo
        FROM venta v
        CROSS JOIN LATERAL (SELECT fnCobradoVenta(v.codigoventa) AS pagado) p
        LEFT JOIN empleado e ON e.idempleado = v.idvendedor
        LEFT JOIN graduacion g ON g.idgraduacion = v.idgraduacion
        WHERE v_pos IN (1, 2) AND v.estado = 'H' AND v.codigoalmacen = p_codigoalmacen
          AND (p_porfecha <> 'S' OR v.fechaventa::date BETWEEN p_fechadesde::date AND p_fechahasta::date)
          AND (v_pos <> 1 OR coalesce(v.codestadoentrega, '01') <> '02') AND (v_pos <> 2 OR v.total - p.pagado > 0)
        UNION ALL
        SELECT ''::varchar, c.idcliente, g.idgraduacion, coalesce(g.fecha, c.fecharegistro), ''::varchar,
            trim(c.nombres || ' ' || coalesce(c.apellidop, '') || ' ' || coalesce(c.apellidom, ''))::varchar, ''::varchar, 0::numeric,
            0::numeric, 0::numeric, ''::varchar, to_char(now(), 'YYYY-MM-DD')::varchar, coalesce(g.fechaproxcita, now()::timestamp),
            'HABILITADO'::varchar, coalesce(g.nota, '')::varchar, 0, ''::varchar, ''::varchar, c.codigoalmacen, ''::varchar,
            ''::varchar, 0, ''::varchar, ''::varchar, ''::varchar, false, ''::varchar, ''::varchar
        FROM cliente c
        LEFT JOIN graduacion g ON v_pos = 4 AND g.idcliente = c.idcliente
        WHERE v_pos IN (3, 4) AND coalesce(c.estado, 'H') = 'H' AND coalesce(c.codigoalmacen, p_codigoalmacen) = p_codigoalmacen
          AND (v_pos = 3 OR (g.idgraduacion IS NOT NULL AND coalesce(g.estado, 'H') <> 'D'
              AND (p_porfecha <> 'S' OR g.fechaproxcita::date BETWEEN p_fechadesde::date AND p_fechahasta::date)))
    ), enviados AS (
        SELECT f.*, coalesce(nullif(k.telmovil, ''), k.telefono, '')::varchar AS telefono,
            (SELECT max(a.fecha_registro) FROM auditoriawhatsapp a WHERE a.id_cliente = f.idcliente AND a.idtipomensaje = p_tipo
                AND a.estado = 200 AND (f.codigoventa = '' OR a.codigoventa = f.codigoventa)) AS envio
        FROM filas f LEFT JOIN cliente k ON k.idcliente = f.idcliente
    )
    SELECT x.codigoventa, x.idcliente, x.idgraduacion, x.fecha, x.documento, x.cliente, x.telefono, x.vendedor, x.total, x.pagado,
        x.saldo, x.entrega, x.fechaentrega, x.fechacita, x.estado, x.envio, (CASE WHEN x.envio >= v_mes THEN x.envio END),
        x.observacion, x.condicionpago, x.despachoalmacen, x.estadopago, x.codigoalmacen, x.tipopago, x.tipoventa, x.idcajachica,
        x.posicion, x.coddocumento, x.nrodoc, x.bonificacion, x.seriedoc, x.modo, count(*) OVER ()
    FROM enviados x
    WHERE p_mensajemes <> 'S' OR x.envio IS NULL OR x.envio < v_mes
    ORDER BY x.fecha DESC, x.cliente
    OFFSET p_pagina * p_registros LIMIT p_registros;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoPagoVenta(p_codigoventa varchar, p_estadopago varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE venta SET estadopago = p_estadopago WHERE codigoventa = p_codigoventa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateOperacionesCanacelado(p_codigoventa varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE operaciones SET estadopago = 'C' WHERE codigoventa = p_codigoventa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Totals of all the sales spFillVentaDirecta finds (not annulled).
CREATE OR REPLACE FUNCTION spConsultaTotalesVentas(p_fechadesde timestamp, p_fechahasta timestamp, p_serie varchar,
    p_cliente varchar, p_nrodoc varchar, p_estadoentrega varchar, p_estadopago boolean, p_porestadopago varchar,
    p_porfecha varchar, p_codigoalmacen varchar)
RETURNS TABLE ("TOTALES_TOTAL" numeric, "TOTALES_COBROS" numeric, "TOTALES_SALDO" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f."TOTALES_TOTAL", f."TOTALES_COBROS", f."TOTALES_SALDO" FROM spFillVentaDirecta(p_fechadesde, p_fechahasta,
        p_serie, p_cliente, p_nrodoc, p_estadoentrega, p_estadopago, p_porestadopago, p_porfecha, p_codigoalmacen, 0, 1, 'H') f;
END $$;

-- Re-activates an annulled sale.
CREATE OR REPLACE FUNCTION spactivarVenta(p_codigoventa varchar, p_idtipoanulacion int, p_usuarioanula varchar,
    p_fechaanula timestamp, p_motivoanula varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE venta SET estado = 'H', idtipoanulacion = NULL, motivoanula = NULL WHERE codigoventa = p_codigoventa AND estado = 'D';
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spGetIdGraduacionPorVenta(p_codigoventa varchar) RETURNS TABLE ("IdGraduacion" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT coalesce(v.idgraduacion, 0) FROM venta v WHERE v.codigoventa = p_codigoventa;
END $$;

-- Links the sale to a prescription (0 unlinks it).
CREATE OR REPLACE FUNCTION spSetGraduacionVenta(p_codigoventa varchar, p_idgraduacion int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE venta SET idgraduacion = nullif(p_idgraduacion, 0) WHERE codigoventa = p_codigoventa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateDatosVenta(p_codigoventa varchar, p_alcontado varchar, p_fechaoperacion timestamp,
    p_observacion varchar, p_idcliente int, p_coddocumento varchar, p_seriedoc varchar, p_nrodoc varchar,
    p_fechavencimiento timestamp, p_idvendedor int, p_dscto numeric, p_fechaentrega timestamp, p_codestadoentrega varchar,
    p_total numeric, p_tipodscto varchar, p_idmoneda int, p_responsable varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE venta SET alcontado = p_alcontado, fechaoperacion = p_fechaoperacion, observacion = p_observacion, idcliente = p_idcliente,
        coddocumento = p_coddocumento, seriedoc = p_seriedoc, nrodoc = p_nrodoc, fechavencimiento = p_fechavencimiento,
        idvendedor = nullif(p_idvendedor, 0), dscto = p_dscto, fechaentrega = p_fechaentrega, codestadoentrega = p_codestadoentrega,
        total = p_total, tipodscto = p_tipodscto, idmoneda = p_idmoneda
        WHERE codigoventa = p_codigoventa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoEntregaVenta(p_codigoventa varchar, p_codestadoentrega varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE venta SET codestadoentrega = p_codestadoentrega, entrega = CASE WHEN p_codestadoentrega = '02' THEN 'ENTREGADO' ELSE 'PENDIENTE' END
        WHERE codigoventa = p_codigoventa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The sale of that document (series and number) not invoiced yet.
CREATE OR REPLACE FUNCTION spFillVentasPendFactXUno(p_coddocumento varchar, p_seriedoc varchar, p_nrodoc varchar,
    p_textobuscar varchar, p_codestablecimiento varchar)
RETURNS TABLE ("CodigoVenta" varchar, "Fecha" timestamp, "Documento" varchar, "IdCliente" int, "Cliente" varchar, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.fechaoperacion, v.documento, v.idcliente, v.cliente, v.total FROM venta v
        WHERE v.coddocumento = p_coddocumento AND v.seriedoc = p_seriedoc AND v.nrodoc = p_nrodoc AND v.estado = 'H'
          AND coalesce(v.facturacion, 'N') <> 'S' AND v.codigoalmacen = p_codestablecimiento
          AND coalesce(v.cliente, '') ILIKE '%' || coalesce(p_textobuscar, '') || '%';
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
    RETURN QUERY SELECT v.fechaventa, v.comprobante, v.nombrecliente, v.tipopago, coalesce(d.descripcion, p.descripcion),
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

-- Sales of patients (glasses) by seller and specialist (the optometrist of the sale's prescription); '' / 0 take every state,
-- payment state, warehouse, seller and specialist; p_dscto 'S' keeps only the sales with a discount.
CREATE OR REPLACE FUNCTION spReportVentasExtPacTelneVex(p_desde timestamp, p_hasta timestamp, p_estado varchar, p_estadopago varchar,
    p_idvendedor int, p_codigoalmacen varchar, p_idespecialista int, p_dscto varchar)
RETURNS TABLE ("Fecha" timestamp, "Documento" varchar, "Cliente" varchar, "Vendedor" varchar, "Especialista" varchar,
    "Total" numeric, "Dscto" numeric, "Pagado" numeric, "Saldo" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.comprobante, v.nombrecliente, trim(concat_ws(' ', e.nombres, e.apellidos))::varchar,
        trim(concat_ws(' ', s.nombres, s.apellidos))::varchar, v.total, coalesce(x.dscto, 0), v.pagado, v.total - v.pagado
        FROM vventa v JOIN venta x ON x.idventa = v.idventa LEFT JOIN empleado e ON e.idempleado = v.idvendedor
        LEFT JOIN graduacion g ON g.idgraduacion = x.idgraduacion LEFT JOIN especialista s ON s.idespecialista = g.idespecialista
        WHERE v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date
          AND (coalesce(p_estado, '') = '' OR v.estado = p_estado) AND (coalesce(p_estadopago, '') = '' OR v.estadopago = p_estadopago)
          AND (coalesce(p_codigoalmacen, '') = '' OR v.codigoalmacen = p_codigoalmacen)
          AND (coalesce(p_idvendedor, 0) = 0 OR v.idvendedor = p_idvendedor)
          AND (coalesce(p_idespecialista, 0) = 0 OR g.idespecialista = p_idespecialista)
          AND (coalesce(p_dscto, '') <> 'S' OR coalesce(x.dscto, 0) > 0)
        ORDER BY 4, 5, v.fechaventa;
END $$;

-- The valid sales of each month of the year (1 to 12).
CREATE OR REPLACE FUNCTION spFillVentaReporteGraficoAño(p_anio varchar)
RETURNS TABLE ("Mes" int, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m::int, coalesce((SELECT sum(v.total) FROM venta v WHERE v.estado = 'H'
        AND extract(year FROM v.fechaventa) = p_anio::int AND extract(month FROM v.fechaventa) = m), 0)
        FROM generate_series(1, 12) m;
END $$;

-- What was collected for sales in each month of the year (1 to 12).
CREATE OR REPLACE FUNCTION spFillCobrosReporteGraficoAño(p_anio varchar)
RETURNS TABLE ("Mes" int, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m::int, coalesce((SELECT sum(o.monto) FROM operaciones o WHERE o.tipo = 'INGRESO'
        AND coalesce(o.codigoventa, '') <> '' AND coalesce(o.estado, '') <> 'ANULADO'
        AND extract(year FROM o.fechaoperacion) = p_anio::int AND extract(month FROM o.fechaoperacion) = m), 0)
        FROM generate_series(1, 12) m;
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
    RETURN QUERY SELECT v.codigoventa, v.comprobante, v.nombrecliente, d.codigoproducto, coalesce(d.descripcion, p.descripcion),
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

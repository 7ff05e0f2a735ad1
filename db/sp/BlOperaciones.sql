-- Procedures called by BusinessLayer.BlOperaciones
-- Payments of sales received in the cash box.
CREATE OR REPLACE FUNCTION spGetCobrosVentasPorCajaActual(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("FechaVenta" timestamp, "Documento" varchar, "NroDoc" varchar, "DocAsociado" varchar, "Cliente" varchar,
    "Pagado" numeric, "TipoPago" varchar, "TipoVenta" varchar, "Entrega" varchar, "MedioPago" varchar, "Registro" timestamp,
    "NombreCaja" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.documento, v.nrodoc, v.docasociado, v.cliente, c.monto, v.tipopago, v.tipoventa,
        v.entrega, c.mediopago, c.fecharegistro, k.nombrecaja
        FROM cobroventa c JOIN venta v ON v.idventa = c.idventa JOIN cajachica k ON k.idcajachica = c.idcajachica
        WHERE c.idcajachica = p_idcajachica ORDER BY c.fecharegistro;
END $$;

CREATE OR REPLACE FUNCTION spGetOperacionesPorIdCajaChica(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("TIPO" varchar, "FECHAOPERACION" timestamp, "TIPOOPERACION" varchar, "CodigoTipoOperacion" varchar,
    "CONCEPTO" varchar, "MONTO" numeric, "FORMAPAGO" varchar, "Proveedor" varchar, "CAJA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.tipo, o.fechaoperacion, o.tipooperacion, o.codigotipooperacion, o.concepto, o.monto, o.formapago,
        o.proveedor, c.nombrecaja
        FROM operaciones o JOIN cajachica c ON c.idcajachica = o.idcajachica
        WHERE o.idcajachica = p_idcajachica AND coalesce(o.estado, '') <> 'ANULADO' ORDER BY o.fechaoperacion;
END $$;

-- The cash receipt of one operation (the report reads it by position: [6] state, [7] date).
CREATE OR REPLACE FUNCTION spPrintRecibo(p_idoperacion int)
RETURNS TABLE ("IdOperacion" varchar, "TipoOperacion" varchar, "Concepto" varchar, "Monto" numeric, "FormaPago" varchar,
    "Proveedor" varchar, "Estado" varchar, "FechaOperacion" timestamp, "Responsable" varchar, "Caja" varchar, "Tipo" varchar,
    "FechaRegistro" timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT lpad(o.idoperacion::text, 8, '0')::varchar, o.tipooperacion, o.concepto, o.monto, o.formapago,
        o.proveedor, o.estado, o.fechaoperacion, o.responsable, c.nombrecaja, o.tipo, o.fecharegistro
        FROM operaciones o LEFT JOIN cajachica c ON c.idcajachica = o.idcajachica WHERE o.idoperacion = p_idoperacion;
END $$;

-- Expenses charged to an expense sheet.
CREATE OR REPLACE FUNCTION spGetOperacionesPorFichaGasto(p_codfichagasto varchar)
RETURNS TABLE ("TipoGasto" varchar, "NombreTipoOperacion" varchar, "Detalle" varchar, "CodProyecto" varchar, "Nombres" varchar,
    "RazonSocial" varchar, "SerieFact" varchar, "NroFact" varchar, "Fecha" timestamp, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.tipogasto, coalesce(o.tipooperacion, '')::varchar, o.detalle, o.codproyecto, ''::varchar, o.proveedor,
        o.seriefact, o.nrofact, o.fechaoperacion, o.monto
        FROM operaciones o WHERE o.codfichagasto = p_codfichagasto AND coalesce(o.estado, '') <> 'ANULADO' ORDER BY o.idoperacion;
END $$;

-- addOperaciones: an income (Tipo I) or expense (E) of a cash box; stored with the words the closing shows (INGRESO / EGRESO,
-- the operation type's and the payment form's names, ANULADO). A payment received for a sale is also kept in cobroventa.
-- The new id is the OUTPUT value.
CREATE OR REPLACE FUNCTION spAddOperaciones(INOUT p_idoperacion int, p_concepto varchar, p_tipo varchar, p_monto numeric,
    p_pagado numeric, p_vuelto numeric, p_afectacaja varchar, p_codigotipooperacion varchar, p_documento varchar, p_estado varchar,
    p_fechaoperacion timestamp, p_fecharegistro timestamp, p_fechamodificacion timestamp, p_responsable varchar, p_idcajachica int,
    p_codigoventa varchar, p_idformapago int, p_codnotacredito varchar, p_idcajabanco int, p_idcajabancodest int,
    p_codopetrans varchar, p_tipocambio numeric, p_idmoneda int, p_nrotarjeta varchar, p_nrooperacion varchar, p_idtipotarjeta int,
    p_idproveedor int, p_idfacturacompra int, p_codproyecto varchar, p_iddeudoracreedor int, p_codfichagasto varchar,
    p_idcotizacion int, p_idpersonal int, p_codsubtipo varchar, p_codestablecimiento varchar, p_idletra int, p_montotc numeric,
    p_op_letra boolean, p_idusuario int)
LANGUAGE plpgsql AS $$
DECLARE v_tipo varchar := CASE upper(p_tipo) WHEN 'I' THEN 'INGRESO' WHEN 'E' THEN 'EGRESO' ELSE p_tipo END;
    v_forma varchar := (SELECT f.nombreformapago FROM formapago f WHERE f.idformapago = p_idformapago);
BEGIN
    INSERT INTO operaciones (idcajachica, codfichagasto, tipo, codigotipooperacion, tipooperacion, concepto, monto, formapago,
        fechaoperacion, fecharegistro, codproyecto, responsable, estado, pagado, vuelto, afectacaja, documento, fechamodificacion,
        codigoventa, idformapago, codnotacredito, idcajabanco, idcajabancodest, codopetrans, tipocambio, idmoneda, nrotarjeta,
        nrooperacion, idtipotarjeta, idproveedor, idfacturacompra, iddeudoracreedor, idcotizacion, idpersonal, codsubtipo,
        codestablecimiento, idletra, montotc, op_letra, idusuario)
    VALUES (p_idcajachica, nullif(p_codfichagasto, ''), v_tipo, p_codigotipooperacion,
        coalesce((SELECT t.nombretipooperacion FROM tipooperacion t WHERE t.codigotipooperacion = p_codigotipooperacion), p_codigotipooperacion),
        p_concepto, p_monto, v_forma, p_fechaoperacion, p_fecharegistro, nullif(p_codproyecto, ''), p_responsable,
        CASE WHEN p_estado = 'D' THEN 'ANULADO' ELSE p_estado END, p_pagado, p_vuelto, p_afectacaja, p_documento, p_fechamodificacion,
        nullif(p_codigoventa, ''), p_idformapago, p_codnotacredito, p_idcajabanco, p_idcajabancodest, p_codopetrans, p_tipocambio,
        p_idmoneda, p_nrotarjeta, p_nrooperacion, p_idtipotarjeta, p_idproveedor, p_idfacturacompra, p_iddeudoracreedor, p_idcotizacion,
        p_idpersonal, p_codsubtipo, p_codestablecimiento, p_idletra, p_montotc, coalesce(p_op_letra, false), p_idusuario)
    RETURNING idoperacion INTO p_idoperacion;
    IF v_tipo = 'INGRESO' AND coalesce(p_codigoventa, '') <> '' THEN
        INSERT INTO cobroventa (idventa, idcajachica, monto, mediopago, fecharegistro)
            SELECT v.idventa, p_idcajachica, p_monto, v_forma, now() FROM venta v WHERE v.codigoventa = p_codigoventa;
    END IF;
END $$;

-- Annuls the operations of a sale (p_estado D), and drops its payments from the cash box.
CREATE OR REPLACE FUNCTION spAnularOperacionPorCodigoVenta(p_codigoventa varchar, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE operaciones SET estado = CASE WHEN p_estado = 'D' THEN 'ANULADO' ELSE p_estado END
        WHERE codigoventa = p_codigoventa AND coalesce(estado, '') <> 'ANULADO';
    GET DIAGNOSTICS n = ROW_COUNT;
    DELETE FROM cobroventa WHERE idventa IN (SELECT v.idventa FROM venta v WHERE v.codigoventa = p_codigoventa);
    RETURN n;
END $$;

-- Progress of a monthly sales goal at the date: working days (Monday to Saturday) of the month and those gone by,
-- the amount sold (p_monto) against the goal, the month's projection at that pace and what is left to sell each day.
CREATE OR REPLACE FUNCTION fnAvanceMeta(p_meta numeric, p_monto numeric, p_fecha timestamp)
RETURNS TABLE ("VENTA" numeric, "META" numeric, "DIAS_LABORABLES" int, "AVANCES_HASTA_HOY" int, "AVANCE_META" numeric,
    "AVANCE" numeric, "DIASXLABORAR" int, "PROYECCION_FIN_MES" numeric, "LOGRO" numeric, "MONTO_VENDER_LOGRAR_META" numeric)
LANGUAGE plpgsql AS $$
DECLARE v_inicio date := date_trunc('month', p_fecha)::date;
    v_laborables int := (SELECT count(*) FROM generate_series(v_inicio, (v_inicio + interval '1 month - 1 day')::date, '1 day') d
        WHERE extract(isodow FROM d) < 7);
    v_hoy int := (SELECT count(*) FROM generate_series(v_inicio, p_fecha::date, '1 day') d WHERE extract(isodow FROM d) < 7);
    v_proyeccion numeric := CASE WHEN v_hoy > 0 THEN round(p_monto / v_hoy * v_laborables, 2) ELSE 0 END;
BEGIN
    RETURN QUERY SELECT p_monto, p_meta, v_laborables, v_hoy, p_monto,
        CASE WHEN p_meta > 0 THEN round(p_monto / p_meta * 100, 2) ELSE 0 END, v_laborables - v_hoy, v_proyeccion,
        CASE WHEN p_meta > 0 THEN round(v_proyeccion / p_meta * 100, 2) ELSE 0 END,
        round(greatest(p_meta - p_monto, 0) / greatest(v_laborables - v_hoy, 1), 2);
END $$;

CREATE OR REPLACE FUNCTION spGetComisionesPorVendedorMetaMontos(p_meta numeric, p_monto numeric, p_idvendedor int, p_fecha timestamp)
RETURNS TABLE ("VENTA" numeric, "META" numeric, "DIAS_LABORABLES" int, "AVANCES_HASTA_HOY" int, "AVANCE_META" numeric,
    "AVANCE" numeric, "DIASXLABORAR" int, "PROYECCION_FIN_MES" numeric, "LOGRO" numeric, "MONTO_VENDER_LOGRAR_META" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT * FROM fnAvanceMeta(p_meta, p_monto, p_fecha);
END $$;

CREATE OR REPLACE FUNCTION spGetComisionesPorAlmacenMetaMontos(p_meta numeric, p_monto numeric, p_codigoalmacen varchar, p_fecha timestamp)
RETURNS TABLE ("VENTA" numeric, "META" numeric, "DIAS_LABORABLES" int, "AVANCES_HASTA_HOY" int, "AVANCE_META" numeric,
    "AVANCE" numeric, "DIASXLABORAR" int, "PROYECCION_FIN_MES" numeric, "LOGRO" numeric, "MONTO_VENDER_LOGRAR_META" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT * FROM fnAvanceMeta(p_meta, p_monto, p_fecha);
END $$;

-- The sellers' goals (of one establishment, or all when empty) with what each sold in the month of the date.
CREATE OR REPLACE FUNCTION spGetAllComisionesVendedor(p_codestablecimiento varchar, p_fechaoperacion timestamp)
RETURNS TABLE ("IdVendedor" int, "NOMBRES" varchar, "META" numeric, "MONTO" numeric, "ALMACEN" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idvendedor, trim(concat_ws(' ', e.nombres, e.apellidos))::varchar, c.meta,
        coalesce((SELECT sum(v.total) FROM venta v WHERE v.idvendedor = c.idvendedor AND v.codigoalmacen = c.codestablecimiento
            AND v.estado = 'H' AND date_trunc('month', v.fechaventa) = date_trunc('month', p_fechaoperacion)
            AND v.fechaventa::date <= p_fechaoperacion::date), 0), a.nombrealmacen
        FROM comision c JOIN empleado e ON e.idempleado = c.idvendedor LEFT JOIN almacen a ON a.codigoalmacen = c.codestablecimiento
        WHERE c.idvendedor > 0 AND c.isbase = 'S' AND (coalesce(p_codestablecimiento, '') = '' OR c.codestablecimiento = p_codestablecimiento)
        ORDER BY a.nombrealmacen, 2;
END $$;

-- The establishments' goals (idvendedor 0) with what each sold in the month of the date.
CREATE OR REPLACE FUNCTION spGetAllComisionesAlmacen(p_codestablecimiento varchar, p_fechaoperacion timestamp)
RETURNS TABLE ("CodigoAlmacen" varchar, "ALMACEN" varchar, "META" numeric, "MONTO" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.codestablecimiento, a.nombrealmacen, c.meta,
        coalesce((SELECT sum(v.total) FROM venta v WHERE v.codigoalmacen = c.codestablecimiento AND v.estado = 'H'
            AND date_trunc('month', v.fechaventa) = date_trunc('month', p_fechaoperacion)
            AND v.fechaventa::date <= p_fechaoperacion::date), 0)
        FROM comision c LEFT JOIN almacen a ON a.codigoalmacen = c.codestablecimiento
        WHERE coalesce(c.idvendedor, 0) = 0 AND c.isbase = 'S'
          AND (coalesce(p_codestablecimiento, '') = '' OR c.codestablecimiento = p_codestablecimiento)
        ORDER BY a.nombrealmacen;
END $$;

CREATE OR REPLACE FUNCTION spFillLetrasPendientes(p_textobuscar varchar)
RETURNS TABLE ("IdLetra" int, "NroLetra" varchar, "IdCliente" int, "Cliente" varchar, "FechaGiro" timestamp,
    "Vencimiento" timestamp, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idletra, l.nroletra, l.idcliente, trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar,
        l.fechagiro, l.vencimiento, l.monto
        FROM letra l LEFT JOIN cliente c ON c.idcliente = l.idcliente
        WHERE l.tipo = 'V' AND l.estado = 'P'
          AND (coalesce(l.nroletra, '') || ' ' || concat_ws(' ', c.nombres, c.apellidop, c.apellidom)) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY l.vencimiento, l.idletra;
END $$;

CREATE OR REPLACE FUNCTION spFillLetrasPendientesPago(p_textobuscar varchar)
RETURNS TABLE ("IdLetra" int, "NroLetra" varchar, "IdProveedor" int, "Proveedor" varchar, "IdTipoLetra" int, "TipoLetra" varchar,
    "FechaGiro" timestamp, "Vencimiento" timestamp, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idletra, l.nroletra, l.idproveedor, p.razonsocial, l.id_tipo_letra, t.descripcion, l.fechagiro,
        l.vencimiento, l.monto
        FROM letra l LEFT JOIN proveedor p ON p.idproveedor = l.idproveedor LEFT JOIN tipoletra t ON t.id_tipo_letra = l.id_tipo_letra
        WHERE l.tipo = 'C' AND l.estado = 'P'
          AND (coalesce(l.nroletra, '') || ' ' || coalesce(p.razonsocial, '')) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY l.vencimiento, l.idletra;
END $$;

CREATE OR REPLACE FUNCTION spFillMovimientosCaja(p_idcajabanco int, p_concepto varchar, p_idformapago int,
    p_codigotipooperacion varchar, p_desde timestamp, p_hasta timestamp, p_porfecha varchar, p_tipo varchar, p_idtipotarjeta int)
RETURNS TABLE ("IdOperacion" int, "Fecha" timestamp, "Tipo" varchar, "Concepto" varchar, "Monto" numeric, "FormaPago" varchar,
    "CodProyecto" varchar, "Personal" varchar, "Responsable" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.idoperacion, o.fechaoperacion, o.tipo, o.concepto, o.monto, o.formapago, o.codproyecto,
        trim(concat_ws(' ', e.nombres, e.apellidos))::varchar, o.responsable, o.estado
        FROM operaciones o LEFT JOIN empleado e ON e.idempleado = o.idpersonal
        WHERE (p_idcajabanco = 0 OR o.idcajabanco = p_idcajabanco) AND (p_idformapago = 0 OR o.idformapago = p_idformapago)
          AND (coalesce(p_codigotipooperacion, '') = '' OR o.codigotipooperacion = p_codigotipooperacion)
          AND (coalesce(p_tipo, '') = '' OR o.tipo = CASE p_tipo WHEN 'I' THEN 'INGRESO' WHEN 'E' THEN 'EGRESO' ELSE p_tipo END)
          AND (p_idtipotarjeta = 0 OR o.idtipotarjeta = p_idtipotarjeta)
          AND coalesce(o.concepto, '') ILIKE '%' || coalesce(p_concepto, '') || '%'
          AND (CASE WHEN p_porfecha = 'S' THEN o.fechaoperacion ELSE o.fecharegistro END)::date BETWEEN p_desde::date AND p_hasta::date
        ORDER BY o.fechaoperacion, o.idoperacion;
END $$;

CREATE OR REPLACE FUNCTION spDatosCajaBancoExtra(p_idcajabanco int)
RETURNS TABLE ("Ingresos" numeric, "Egresos" numeric, "Saldo" numeric)
LANGUAGE plpgsql AS $$
DECLARE ing numeric; egr numeric;
BEGIN
    SELECT coalesce(sum(CASE WHEN o.tipo = 'INGRESO' THEN o.monto ELSE 0 END), 0), coalesce(sum(CASE WHEN o.tipo = 'EGRESO' THEN o.monto ELSE 0 END), 0)
        INTO ing, egr FROM operaciones o WHERE o.idcajabanco = p_idcajabanco AND coalesce(o.estado, '') NOT IN ('D', 'ANULADO');
    ing := ing + (SELECT coalesce(sum(m.monto), 0) FROM movimientocajabanco m WHERE m.idcajabancodestino = p_idcajabanco AND m.estado = 'H');
    egr := egr + (SELECT coalesce(sum(m.monto), 0) FROM movimientocajabanco m WHERE m.idcajabanco = p_idcajabanco AND m.estado = 'H');
    RETURN QUERY SELECT ing, egr, ing - egr;
END $$;

-- Payments received from customers (the sales' income operations not annulled) between two dates: p_porfecha 'R' by the
-- registration date, otherwise by the operation's date (0 / '' = every cash box, payment form, account, warehouse).
CREATE OR REPLACE FUNCTION spFillPagosCliente(p_idcajachica int, p_idformapago int, p_idcajabanco int, p_desde timestamp,
    p_hasta timestamp, p_porfecha varchar, p_codestablecimiento varchar)
RETURNS TABLE ("Codigo" int, "Fecha" timestamp, "Documento" varchar, "Monto" numeric, "Detalle" varchar, "Registro" timestamp,
    "Usuario" varchar, "Cliente" varchar, "Direccion" varchar, "Ruc" varchar, "IdCliente" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.idoperacion, o.fechaoperacion, v.comprobante, o.monto, concat_ws(' ', o.concepto, o.formapago)::varchar,
        o.fecharegistro, o.responsable, v.nombrecliente, v.direccion, v.ruc, v.idcliente
        FROM operaciones o JOIN vventa v ON v.codigoventa = o.codigoventa
        WHERE o.tipo = 'INGRESO' AND coalesce(o.estado, '') <> 'ANULADO'
          AND (CASE WHEN p_porfecha = 'R' THEN o.fecharegistro ELSE o.fechaoperacion END)::date BETWEEN p_desde::date AND p_hasta::date
          AND (p_idcajachica = 0 OR o.idcajachica = p_idcajachica) AND (p_idformapago = 0 OR o.idformapago = p_idformapago)
          AND (p_idcajabanco = 0 OR o.idcajabanco = p_idcajabanco)
          AND (coalesce(p_codestablecimiento, '') = '' OR v.codigoalmacen = p_codestablecimiento)
        ORDER BY o.fechaoperacion, o.idoperacion;
END $$;

CREATE OR REPLACE FUNCTION spAddMovimiento2(INOUT p_codigomovimiento varchar, p_tipomovimiento varchar, p_codigoalmacen varchar,
    p_fechaoperacion timestamp, p_fecharegistro timestamp, p_fechamodificacion timestamp, p_responsable varchar, p_estado varchar,
    p_estadomovimiento varchar, p_coddocumento varchar, p_nrodoc varchar, p_seriedoc varchar, p_encargadoentrega varchar,
    p_codalmacenoridest varchar, p_observacion varchar, p_idempleado int, p_codigoventa varchar, p_idcausamovimiento int,
    p_codigomovimientoorigen varchar, p_idcliente int, p_idpedidoalmacen int, p_codorden varchar, p_idlote int,
    p_seriedocref varchar, p_nrodocref varchar, p_serieguia varchar, p_nroguia varchar, p_idproveedor int, p_confactura varchar,
    p_idfacturacompra int, p_idmoneda int, p_tipocambio double precision, p_incigv varchar, p_igv double precision,
    p_codproyecto varchar, p_total double precision)
LANGUAGE plpgsql AS $$
DECLARE v_id int;
BEGIN
    INSERT INTO movimiento (codigoalmacen, tipomovimiento, fechaoperacion, observacion, fecharegistro, fechamodificacion, responsable,
        estado, estadomovimiento, coddocumento, nrodoc, seriedoc, encargadoentrega, codalmacenoridest, idempleado, codigoventa,
        idcausamovimiento, codigomovimientoorigen, idcliente, idpedidoalmacen, codorden, idlote, seriedocref, nrodocref, serieguia,
        nroguia, idproveedor, confactura, idfacturacompra, idmoneda, tipocambio, incigv, igv, codproyecto, total)
    VALUES (p_codigoalmacen, p_tipomovimiento, p_fechaoperacion, p_observacion, p_fecharegistro, p_fechamodificacion, p_responsable,
        coalesce(p_estado, 'H'), p_estadomovimiento, p_coddocumento, p_nrodoc, p_seriedoc, p_encargadoentrega, p_codalmacenoridest,
        p_idempleado, p_codigoventa, p_idcausamovimiento, p_codigomovimientoorigen, p_idcliente, p_idpedidoalmacen, p_codorden,
        p_idlote, p_seriedocref, p_nrodocref, p_serieguia, p_nroguia, p_idproveedor, p_confactura, p_idfacturacompra, p_idmoneda,
        p_tipocambio, p_incigv, p_igv, p_codproyecto, p_total)
    RETURNING idmovimiento INTO v_id;
    p_codigomovimiento := p_tipomovimiento || lpad(p_codigoalmacen, 4, '0') || lpad(v_id::text, 9, '0');
    UPDATE movimiento SET codigomovimiento = p_codigomovimiento WHERE idmovimiento = v_id;
END $$;

CREATE OR REPLACE FUNCTION spAnularMovimientoPorCodigoVenta(INOUT p_flagsalida int, p_codigoventa varchar)
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE movimiento SET estado = 'D' WHERE codigoventa = p_codigoventa AND estado <> 'D';
    GET DIAGNOSTICS n = ROW_COUNT;
    p_flagsalida := CASE WHEN n = 0 THEN -1 ELSE n END;
END $$;

CREATE OR REPLACE FUNCTION spactivarMovimientoPorCodigoVenta(INOUT p_flagsalida int, p_codigoventa varchar)
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE movimiento SET estado = 'H' WHERE codigoventa = p_codigoventa AND estado = 'D';
    GET DIAGNOSTICS n = ROW_COUNT;
    p_flagsalida := CASE WHEN n = 0 THEN -1 ELSE n END;
END $$;

-- What the sale took from the warehouse (also once annulled: re-activating takes it again), at its cost.
CREATE OR REPLACE FUNCTION spGetSalidasPorVenta(p_codigoventa varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Cantidad" numeric, "PCompra" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT s.codigoproducto, sum(s.cantidad), round(sum(s.cantidad * coalesce(s.precio, 0)) / nullif(sum(s.cantidad), 0), 2)
        FROM detallemovimiento s JOIN movimiento m ON m.idmovimiento = s.idmovimiento
        WHERE m.codigoventa = p_codigoventa AND m.tipomovimiento = 'S' GROUP BY s.codigoproducto ORDER BY s.codigoproducto;
END $$;

-- Products that the sales of the closing's days (not annulled) took, with their stock now in the sale's warehouse and the quantity sold.
CREATE OR REPLACE FUNCTION spGetSaldoStockProdPorCierre(p_fechaapertura timestamp, p_fechacierre timestamp)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "StockActual" numeric, "Cant" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, coalesce(max(pa.stock), 0), sum(d.cantidad)
        FROM detalleventa d JOIN venta v ON v.codigoventa = d.codigoventa JOIN producto p ON p.codigoproducto = d.codigoproducto
        LEFT JOIN productoalmacen pa ON pa.codigoproducto = p.codigoproducto AND pa.codigoalmacen = v.codigoalmacen
        WHERE coalesce(v.estado, 'H') <> 'D' AND v.fechaventa::date BETWEEN p_fechaapertura::date AND p_fechacierre::date
        GROUP BY p.codigoproducto, p.descripcion, v.codigoalmacen ORDER BY p.descripcion;
END $$;

CREATE OR REPLACE FUNCTION spSetFacturaCompra(p_codigomovimiento varchar, p_idfacturacompra int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE movimiento SET idfacturacompra = p_idfacturacompra WHERE codigomovimiento = p_codigomovimiento;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;
CREATE OR REPLACE FUNCTION spAddEntradasPorTraslado(p_codigomovimiento varchar, p_codigomovimientoorigen varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE m movimiento; n integer;
BEGIN
    SELECT * INTO m FROM movimiento WHERE codigomovimiento = p_codigomovimiento;
    INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio, stock)
    SELECT m.idmovimiento, d.codigoproducto, d.cantidad, d.precio, d.cantidad
        FROM detallemovimiento d JOIN movimiento o ON o.idmovimiento = d.idmovimiento
        WHERE o.codigomovimiento = p_codigomovimientoorigen ORDER BY d.iddetalle;
    GET DIAGNOSTICS n = ROW_COUNT;
    PERFORM spAddProductoAlmacen(d.codigoproducto, m.codigoalmacen, d.cantidad, 0)
        FROM detallemovimiento d JOIN movimiento o ON o.idmovimiento = d.idmovimiento WHERE o.codigomovimiento = p_codigomovimientoorigen;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spFillMovimientosAlmacen2(p_codigoalmacen varchar, p_desde timestamp, p_hasta timestamp,
    p_tipomovimiento varchar, p_causa int)
RETURNS TABLE ("CodigoMovimiento" varchar, "FechaOperacion" timestamp, "Documento" varchar, "DestOri" varchar, "Guia" varchar,
    "Observacion" varchar, "Responsable" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.codigomovimiento, m.fechaoperacion, (coalesce(m.seriedoc, '') || '-' || coalesce(m.nrodoc, ''))::varchar,
        m.codalmacenoridest, (coalesce(m.serieguia, '') || '-' || coalesce(m.nroguia, ''))::varchar, m.observacion, m.responsable
        FROM movimiento m
        WHERE m.codigoalmacen = p_codigoalmacen AND m.tipomovimiento = p_tipomovimiento
          AND m.fechaoperacion::date BETWEEN p_desde::date AND p_hasta::date AND (p_causa = 0 OR m.idcausamovimiento = p_causa)
        ORDER BY m.fechaoperacion, m.idmovimiento;
END $$;

CREATE OR REPLACE FUNCTION spKardexDetallado(p_desde timestamp, p_hasta timestamp, p_codigoalmacen varchar)
RETURNS TABLE ("Fecha" timestamp, "Detalle" varchar, "CantEntra" numeric, "PrecioEntra" numeric, "TotalEntra" numeric,
    "CantSal" numeric, "PrecioSal" numeric, "TotalSal" numeric, "Producto" varchar, "CodigoProducto" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT * FROM spKardex('', p_codigoalmacen, 0, 0) k WHERE k."Fecha"::date BETWEEN p_desde::date AND p_hasta::date;
END $$;

CREATE OR REPLACE FUNCTION spKardexAgrupado(p_desde timestamp, p_hasta timestamp, p_codigoalmacen varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "StockInicial" numeric, "Entradas" numeric, "Salidas" numeric,
    "StockFinal" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT k."CodigoProducto", max(k."Producto")::varchar,
        sum(CASE WHEN k."Fecha"::date < p_desde::date THEN k."CantEntra" - k."CantSal" ELSE 0 END),
        sum(CASE WHEN k."Fecha"::date >= p_desde::date THEN k."CantEntra" ELSE 0 END),
        sum(CASE WHEN k."Fecha"::date >= p_desde::date THEN k."CantSal" ELSE 0 END),
        sum(k."CantEntra" - k."CantSal")
        FROM spKardex('', p_codigoalmacen, 0, 0) k WHERE k."Fecha"::date <= p_hasta::date
        GROUP BY k."CodigoProducto" ORDER BY k."CodigoProducto";
END $$;

CREATE OR REPLACE FUNCTION spUpdateGuiaMovimiento(p_codigomovimiento varchar, p_serieguia varchar, p_nroguia varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE movimiento SET serieguia = p_serieguia, nroguia = p_nroguia WHERE codigomovimiento = p_codigomovimiento;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

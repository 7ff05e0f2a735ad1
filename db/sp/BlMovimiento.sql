-- Procedures called by BusinessLayer.BlMovimiento / BlMovimiento2
-- Registers a warehouse movement; its code (NE = entry, NS = exit, then the number) comes back as the OUTPUT value.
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
    p_codigomovimiento := 'N' || p_tipomovimiento || lpad(v_id::text, 8, '0');
    UPDATE movimiento SET codigomovimiento = p_codigomovimiento WHERE idmovimiento = v_id;
END $$;

-- Annuls the movements of a sale: the OUTPUT value is how many, or -1 when the sale had none.
CREATE OR REPLACE FUNCTION spAnularMovimientoPorCodigoVenta(INOUT p_flagsalida int, p_codigoventa varchar)
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE movimiento SET estado = 'D' WHERE codigoventa = p_codigoventa AND estado <> 'D';
    GET DIAGNOSTICS n = ROW_COUNT;
    p_flagsalida := CASE WHEN n = 0 THEN -1 ELSE n END;
END $$;

-- What left the warehouse for a sale, per product.
CREATE OR REPLACE FUNCTION spGetSalidasPorVenta(p_codigoventa varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Cantidad" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT s.codigoproducto, sum(s.cantidad) FROM detallemovimiento s JOIN movimiento m ON m.idmovimiento = s.idmovimiento
        WHERE m.codigoventa = p_codigoventa AND m.estado <> 'D' GROUP BY s.codigoproducto ORDER BY s.codigoproducto;
END $$;

-- Procedures called by BusinessLayer.BlMovimiento / BlMovimiento2
-- addMovimiento: registers a warehouse movement and gives back its new code (type + warehouse + 9 digits).
CREATE OR REPLACE FUNCTION spAddMovimiento2(INOUT p_codigomovimiento varchar, p_tipomovimiento varchar, p_codigoalmacen varchar,
    p_fechaoperacion timestamp, p_fecharegistro timestamp, p_fechamodificacion timestamp, p_responsable varchar, p_estado varchar,
    p_estadomovimiento varchar, p_coddocumento varchar, p_nrodoc varchar, p_seriedoc varchar, p_encargadoentrega varchar,
    p_codalmacenoridest varchar, p_observacion varchar, p_idempleado int, p_codigoventa varchar, p_idcausamovimiento int,
    p_codigomovimientoorigen varchar, p_idcliente int, p_idpedidoalmacen int, p_codorden varchar, p_idlote int,
    p_seriedocref varchar, p_nrodocref varchar, p_serieguia varchar, p_nroguia varchar, p_idproveedor int, p_confactura varchar,
    p_idfacturacompra int, p_idmoneda int, p_tipocambio double precision, p_incigv varchar, p_igv double precision,
    p_codproyecto varchar, p_total double precision)
LANGUAGE plpgsql AS $$
DECLARE id int;
BEGIN
    INSERT INTO movimiento (codigoalmacen, tipomovimiento, fechaoperacion, observacion, fecharegistro, fechamodificacion,
        responsable, estado, estadomovimiento, coddocumento, nrodoc, seriedoc, encargadoentrega, codalmacenoridest, idempleado,
        codigoventa, idcausamovimiento, codigomovimientoorigen, idcliente, idpedidoalmacen, codorden, idlote, seriedocref,
        nrodocref, serieguia, nroguia, idproveedor, confactura, idfacturacompra, idmoneda, tipocambio, incigv, igv, codproyecto,
        total)
    VALUES (p_codigoalmacen, p_tipomovimiento, p_fechaoperacion, p_observacion, p_fecharegistro, p_fechamodificacion,
        p_responsable, p_estado, p_estadomovimiento, p_coddocumento, p_nrodoc, p_seriedoc, p_encargadoentrega, p_codalmacenoridest,
        p_idempleado, p_codigoventa, p_idcausamovimiento, p_codigomovimientoorigen, p_idcliente, p_idpedidoalmacen, p_codorden,
        p_idlote, p_seriedocref, p_nrodocref, p_serieguia, p_nroguia, p_idproveedor, p_confactura, nullif(p_idfacturacompra, 0),
        p_idmoneda, p_tipocambio, p_incigv, p_igv, p_codproyecto, p_total)
    RETURNING idmovimiento INTO id;
    p_codigomovimiento := p_tipomovimiento || lpad(left(p_codigoalmacen, 4), 4, '0') || lpad(id::text, 9, '0');
    UPDATE movimiento SET codigomovimiento = p_codigomovimiento WHERE idmovimiento = id;
END $$;

-- The goods-received note is invoiced by the purchase document.
CREATE OR REPLACE FUNCTION spSetFacturaCompra(p_codigomovimiento varchar, p_idfacturacompra int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE movimiento SET idfacturacompra = p_idfacturacompra WHERE codigomovimiento = p_codigomovimiento;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

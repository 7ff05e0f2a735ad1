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
    INSERT INTO movimiento (codigoalmacen, tipomovimiento, fechaoperacion, observacion)
    VALUES (p_codigoalmacen, p_tipomovimiento, p_fechaoperacion, p_observacion) RETURNING idmovimiento INTO v_id;
    p_codigomovimiento := 'N' || p_tipomovimiento || lpad(v_id::text, 8, '0');
    UPDATE movimiento SET codigomovimiento = p_codigomovimiento WHERE idmovimiento = v_id;
END $$;

CREATE OR REPLACE FUNCTION spAddEntrada(INOUT p_identrada int, p_codigomovimiento varchar, p_cantidad double precision,
    p_pcompra double precision, p_stock double precision, p_codigoproducto varchar, p_tipocambio double precision,
    p_fechaentrada timestamp, p_codalmacen varchar, p_actualizastock varchar, p_pventa double precision, p_idlote int,
    p_pventamedio double precision, p_pventaminimo double precision, p_pcompramonori double precision)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio, stock)
    SELECT m.idmovimiento, p_codigoproducto, p_cantidad, p_pcompra, p_stock FROM movimiento m WHERE m.codigomovimiento = p_codigomovimiento
    RETURNING iddetalle INTO p_identrada;
    IF p_actualizastock = 'S' THEN
        UPDATE productoalmacen SET stock = stock + p_cantidad WHERE codigoproducto = p_codigoproducto AND codigoalmacen = p_codalmacen;
        IF NOT FOUND THEN
            INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock) VALUES (p_codigoproducto, p_codalmacen, p_cantidad);
        END IF;
    END IF;
END $$;

CREATE OR REPLACE FUNCTION spFillNotasIngresoPendFact(p_textobuscar varchar)
RETURNS TABLE ("CodigoMovimiento" varchar, "Fecha" timestamp, "IdProveedor" int, "Proveedor" varchar, "Documento" varchar,
    "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.codigomovimiento, m.fechaoperacion, m.idproveedor, p.razonsocial, concat_ws('-', m.seriedoc, m.nrodoc)::varchar,
        m.total
        FROM movimiento m LEFT JOIN proveedor p ON p.idproveedor = m.idproveedor
        WHERE m.tipomovimiento = 'E' AND m.estado = 'H' AND m.confactura = 'S' AND coalesce(m.idfacturacompra, 0) = 0
          AND concat_ws(' ', m.codigomovimiento, p.razonsocial, m.seriedoc || '-' || m.nrodoc) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY m.fechaoperacion, m.codigomovimiento;
END $$;
CREATE OR REPLACE FUNCTION spGetEntradaPorMovimientoGroup(p_codigomovimiento varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric, "PCompra" numeric, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.codigoproducto, max(p.descripcion)::varchar, sum(d.cantidad), max(d.precio), sum(d.cantidad * d.precio)
        FROM detallemovimiento d JOIN movimiento m ON m.idmovimiento = d.idmovimiento
        LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
        WHERE m.codigomovimiento = p_codigomovimiento GROUP BY d.codigoproducto ORDER BY d.codigoproducto;
END $$;

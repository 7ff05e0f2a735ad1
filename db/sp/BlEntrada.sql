-- Procedures called by BusinessLayer.BlEntrada
-- One product line of an entry movement (p_stock: what is left of it for later exits); it adds the quantity to the
-- warehouse's stock when ActualizaStock = 'S'.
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

-- An entry movement's lines, one per product.
CREATE OR REPLACE FUNCTION spGetEntradaPorMovimientoGroup(p_codigomovimiento varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric, "PCompra" numeric, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.codigoproducto, max(p.descripcion)::varchar, sum(d.cantidad), max(d.precio), sum(d.cantidad * d.precio)
        FROM detallemovimiento d JOIN movimiento m ON m.idmovimiento = d.idmovimiento
        LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
        WHERE m.codigomovimiento = p_codigomovimiento GROUP BY d.codigoproducto ORDER BY d.codigoproducto;
END $$;

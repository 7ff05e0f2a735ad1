-- Procedures called by BusinessLayer.BlEntrada
-- addEntrada: a receipt line; with actualizaStock 'S' the warehouse's stock of the product goes up by its quantity.
CREATE OR REPLACE FUNCTION spAddEntrada(INOUT p_identrada int, p_codigomovimiento varchar, p_cantidad numeric, p_pcompra numeric,
    p_stock numeric, p_codigoproducto varchar, p_tipocambio numeric, p_fechaentrada timestamp, p_codalmacen varchar,
    p_actualizastock varchar, p_pventa numeric, p_idlote int, p_pventamedio numeric, p_pventaminimo numeric, p_pcompramonori numeric)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO entrada (codigomovimiento, cantidad, pcompra, stock, codigoproducto, tipocambio, fechaentrada, codigoalmacen,
        actualizastock, pventa, idlote, pventamedio, pventaminimo, pcompramonori)
    VALUES (p_codigomovimiento, p_cantidad, p_pcompra, p_stock, p_codigoproducto, p_tipocambio, p_fechaentrada, p_codalmacen,
        p_actualizastock, p_pventa, p_idlote, p_pventamedio, p_pventaminimo, p_pcompramonori)
    RETURNING identrada INTO p_identrada;
    IF p_actualizastock = 'S' THEN
        PERFORM spAddProductoAlmacen(p_codigoproducto, p_codalmacen, p_cantidad, p_pcompra);
    END IF;
END $$;

-- A receipt's lines, one per product.
CREATE OR REPLACE FUNCTION spGetEntradaPorMovimientoGroup(p_codigomovimiento varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric, "PCompra" numeric, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT e.codigoproducto, max(p.descripcion)::varchar, sum(e.cantidad), max(e.pcompra), sum(e.cantidad * e.pcompra)
        FROM entrada e LEFT JOIN producto p ON p.codigoproducto = e.codigoproducto
        WHERE e.codigomovimiento = p_codigomovimiento GROUP BY e.codigoproducto ORDER BY e.codigoproducto;
END $$;

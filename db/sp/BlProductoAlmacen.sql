-- Procedures called by BusinessLayer.BlProductoAlmacen
-- Stock of the warehouse's products against what its receipt and issue lines add up to ('' = every product).
CREATE OR REPLACE FUNCTION spComparaStockMovimientos(p_codigoproducto varchar, p_codigoalmacen varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "NombreMarca" varchar, "NombreModelo" varchar,
    "Entradas" numeric, "Salidas" numeric, "Stock" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo,
        (SELECT coalesce(sum(e.cantidad), 0) FROM entrada e JOIN movimiento m ON m.codigomovimiento = e.codigomovimiento
            WHERE m.codigoalmacen = a.codigoalmacen AND e.codigoproducto = a.codigoproducto),
        (SELECT coalesce(sum(s.cantidad), 0) FROM salida s JOIN movimiento m ON m.codigomovimiento = s.codigomovimiento
            WHERE m.codigoalmacen = a.codigoalmacen AND s.codigoproducto = a.codigoproducto),
        a.stock
        FROM productoalmacen a JOIN producto p ON p.codigoproducto = a.codigoproducto
        WHERE a.codigoalmacen = p_codigoalmacen AND (coalesce(p_codigoproducto, '') = '' OR a.codigoproducto = p_codigoproducto)
        ORDER BY p.codigoproducto;
END $$;

-- Procedures called by BusinessLayer.BlProductoAlmacen
-- Stock of the warehouse's products against what its entries and exits add up to ('' = every product).
CREATE OR REPLACE FUNCTION spComparaStockMovimientos(p_codigoproducto varchar, p_codigoalmacen varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "NombreMarca" varchar, "NombreModelo" varchar,
    "Entradas" numeric, "Salidas" numeric, "Stock" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo,
        coalesce(sum(d.cantidad) FILTER (WHERE m.tipomovimiento = 'E'), 0), coalesce(sum(d.cantidad) FILTER (WHERE m.tipomovimiento = 'S'), 0),
        a.stock
        FROM productoalmacen a JOIN producto p ON p.codigoproducto = a.codigoproducto
        LEFT JOIN movimiento m ON m.codigoalmacen = a.codigoalmacen
        LEFT JOIN detallemovimiento d ON d.idmovimiento = m.idmovimiento AND d.codigoproducto = a.codigoproducto
        WHERE a.codigoalmacen = p_codigoalmacen AND (coalesce(p_codigoproducto, '') = '' OR a.codigoproducto = p_codigoproducto)
        GROUP BY p.codigoproducto, p.descripcion, p.marca, p.modelo, a.stock
        ORDER BY p.codigoproducto;
END $$;

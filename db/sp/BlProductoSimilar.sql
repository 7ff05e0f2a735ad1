-- Procedures called by BusinessLayer.BlProductoSimilar
-- The products similar or equivalent to one (recorded either way round), with their stock in all warehouses.
CREATE OR REPLACE FUNCTION spGetProductosSimilares(p_codproducto varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Marca" varchar, "PVenta" numeric, "Stock" numeric, "Nota" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.pventa,
        coalesce((SELECT sum(a.stock) FROM productoalmacen a WHERE a.codigoproducto = p.codigoproducto), 0), s.nota
        FROM productosimilar s JOIN producto p
          ON p.codigoproducto = CASE WHEN s.codproducto = p_codproducto THEN s.codprodsimilar ELSE s.codproducto END
        WHERE p_codproducto IN (s.codproducto, s.codprodsimilar) ORDER BY p.descripcion;
END $$;

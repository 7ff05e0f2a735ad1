-- Procedures called by BusinessLayer.BlProductoAlmacen
-- addProductoAlmacen: adds p_stock (negative takes away) to the product's stock in the warehouse.
CREATE OR REPLACE FUNCTION spAddProductoAlmacen(p_codigoproducto varchar, p_codigoalmacen varchar, p_stock numeric,
    p_ultimopcompra numeric) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock, ultimopcompra)
    VALUES (p_codigoproducto, p_codigoalmacen, p_stock, nullif(p_ultimopcompra, 0))
    ON CONFLICT (codigoproducto, codigoalmacen) DO UPDATE SET stock = productoalmacen.stock + p_stock,
        ultimopcompra = coalesce(nullif(p_ultimopcompra, 0), productoalmacen.ultimopcompra);
    RETURN 1;
END $$;

-- The product's stock in every warehouse.
CREATE OR REPLACE FUNCTION spGetStockAlmacenPorProducto(p_codigoproducto varchar)
RETURNS TABLE ("CodigoAlmacen" varchar, "Almacen" varchar, "Stock" numeric, "PVenta" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.codigoalmacen, l.nombrealmacen, a.stock, coalesce(a.pventa, p.pventa)
        FROM productoalmacen a JOIN producto p ON p.codigoproducto = a.codigoproducto
        LEFT JOIN almacen l ON l.codigoalmacen = a.codigoalmacen
        WHERE a.codigoproducto = p_codigoproducto ORDER BY a.codigoalmacen;
END $$;

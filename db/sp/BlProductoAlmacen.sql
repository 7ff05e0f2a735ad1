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

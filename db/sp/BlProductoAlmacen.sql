-- Procedures called by BusinessLayer.BlProductoAlmacen
-- addProductoAlmacen: adds the quantity (negative to take away) to the product's stock in the warehouse.
CREATE OR REPLACE FUNCTION spAddProductoAlmacen(p_codigoproducto varchar, p_codigoalmacen varchar, p_stock numeric,
    p_ultimopcompra numeric) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE productoalmacen SET stock = stock + p_stock WHERE codigoproducto = p_codigoproducto AND codigoalmacen = p_codigoalmacen;
    IF NOT FOUND THEN
        INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock) VALUES (p_codigoproducto, p_codigoalmacen, p_stock);
    END IF;
    RETURN 1;
END $$;

-- The product with its stock in the warehouse (0 when it has none there); no row for an unknown product.
CREATE OR REPLACE FUNCTION spGetStockProductoAlmacen(p_codigoproducto varchar, p_codigoalmacen varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Stock" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, coalesce(a.stock, 0)
        FROM producto p LEFT JOIN productoalmacen a ON a.codigoproducto = p.codigoproducto AND a.codigoalmacen = p_codigoalmacen
        WHERE p.codigoproducto = p_codigoproducto;
END $$;

-- The product's stock in the warehouse next to the stock its movements give (receipts less issues).
CREATE OR REPLACE FUNCTION spComparaStockMovimientos(p_codigoproducto varchar, p_codigoalmacen varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Stock" numeric, "StockMovimientos" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT s."CodigoProducto", s."Descripcion", s."Stock",
        coalesce((SELECT sum(e.cantidad) FROM entrada e WHERE e.codigoproducto = p_codigoproducto AND e.codigoalmacen = p_codigoalmacen), 0)
        - coalesce((SELECT sum(x.cantidad) FROM salida x WHERE x.codigoproducto = p_codigoproducto AND x.codigoalmacen = p_codigoalmacen), 0)
        FROM spGetStockProductoAlmacen(p_codigoproducto, p_codigoalmacen) s;
END $$;

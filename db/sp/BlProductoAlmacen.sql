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

-- The product with its stock in the warehouse (0 when it has none there); no row for an unknown product. The stock
-- comes first: ClaseGenerica and FormVentaLuna read it as the first column.
CREATE OR REPLACE FUNCTION spGetStockProductoAlmacen(p_codigoproducto varchar, p_codigoalmacen varchar)
RETURNS TABLE ("Stock" numeric, "CodigoProducto" varchar, "Descripcion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT coalesce(a.stock, 0), p.codigoproducto, p.descripcion
        FROM producto p LEFT JOIN productoalmacen a ON a.codigoproducto = p.codigoproducto AND a.codigoalmacen = p_codigoalmacen
        WHERE p.codigoproducto = p_codigoproducto;
END $$;

-- Stock of the warehouse's products against what their entry and exit lines add up to (movements not annulled): one
-- product, or with an empty code every product the warehouse holds.
CREATE OR REPLACE FUNCTION spComparaStockMovimientos(p_codigoproducto varchar, p_codigoalmacen varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Stock" numeric, "StockMovimientos" numeric,
    "NombreMarca" varchar, "NombreModelo" varchar, "Entradas" numeric, "Salidas" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, coalesce(a.stock, 0), m.entradas - m.salidas, p.marca, p.modelo,
        m.entradas, m.salidas
        FROM producto p LEFT JOIN productoalmacen a ON a.codigoproducto = p.codigoproducto AND a.codigoalmacen = p_codigoalmacen
        CROSS JOIN LATERAL (SELECT coalesce(sum(d.cantidad) FILTER (WHERE x.tipomovimiento = 'E'), 0) AS entradas,
                coalesce(sum(d.cantidad) FILTER (WHERE x.tipomovimiento <> 'E'), 0) AS salidas
            FROM detallemovimiento d JOIN movimiento x ON x.idmovimiento = d.idmovimiento
            WHERE d.codigoproducto = p.codigoproducto AND x.codigoalmacen = p_codigoalmacen AND coalesce(x.estado, 'H') <> 'D') m
        WHERE CASE WHEN coalesce(p_codigoproducto, '') = '' THEN a.codigoproducto IS NOT NULL ELSE p.codigoproducto = p_codigoproducto END
        ORDER BY p.codigoproducto;
END $$;

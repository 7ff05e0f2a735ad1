-- Procedures called by BusinessLayer.BlDetalleInventario
-- Stock-taking reports of the warehouse for the stock-takings started between the dates: p_tipo 'N' the products of the
-- warehouse counted in none of them, 'G' the products counted (once each), 'D' every count with its stock-taking.
CREATE OR REPLACE FUNCTION spRepInventario(p_codigoalmacen varchar, p_desde timestamp, p_hasta timestamp, p_tipo varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "NombreMarca" varchar, "NombreModelo" varchar, "Stock" numeric,
    "IdInventario" int, "StockActual" numeric, "StockRegularizado" numeric, "NombreUsuario" varchar, "FechaInicio" timestamp,
    "FechaFin" timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY WITH conteo AS (SELECT d.*, i.idusuario, i.fechainicio, i.fechafin FROM inventario i
            JOIN detalleinventario d ON d.idinventario = i.idinventario
            WHERE i.codigoalmacen = p_codigoalmacen AND i.fechainicio::date BETWEEN p_desde::date AND p_hasta::date)
        SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo, pa.stock, c.idinventario, c.stockactual, c.stockregularizado,
            u.nombreusuario, c.fechainicio, c.fechafin
        FROM productoalmacen pa JOIN producto p ON p.codigoproducto = pa.codigoproducto
        LEFT JOIN conteo c ON c.codigoproducto = pa.codigoproducto LEFT JOIN usuario u ON u.idusuario = c.idusuario
        WHERE pa.codigoalmacen = p_codigoalmacen
          AND CASE p_tipo WHEN 'N' THEN c.idinventario IS NULL
              WHEN 'G' THEN c.idinventario = (SELECT max(x.idinventario) FROM conteo x WHERE x.codigoproducto = pa.codigoproducto)
              ELSE c.idinventario IS NOT NULL END
        ORDER BY p.descripcion, c.idinventario;
END $$;

-- Procedures called by BusinessLayer.BlDetalleFactVenta
CREATE OR REPLACE FUNCTION spAddDetalleFactVenta(p_idfactura int, p_codigoventa varchar, p_codigoproducto varchar, p_cant numeric,
    p_preciofact numeric) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detallefactventa (idfactura, codigoventa, codigoproducto, cant, preciofact)
    VALUES (p_idfactura, p_codigoventa, nullif(p_codigoproducto, ''), p_cant, p_preciofact);
    RETURN 1;
END $$;

-- The lines of a sale to put in its invoice (price with discount).
CREATE OR REPLACE FUNCTION spGetDetalleVentaPendFactura(p_codigoventa varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric, "PVenta" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.codigoproducto, coalesce(nullif(d.descripcion, ''), p.descripcion)::varchar, d.cantidad, d.pventa
        FROM detalleventa d LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
        WHERE d.codigoventa = p_codigoventa ORDER BY d.iddetalleventa;
END $$;

-- Procedures called by BusinessLayer.BlDetalleVenta
CREATE OR REPLACE FUNCTION spGetDetalleVenta(p_codigoventa varchar)
RETURNS TABLE ("CODIGO" varchar, "DESCRIPCION" varchar, "CAN" numeric, "PRECIO" numeric, "IMPORTE" numeric, bonificacion boolean)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.codigoproducto, d.descripcion, d.cantidad, d.pventa, d.importe - d.descuento, d.bonificacion
        FROM detalleventa d WHERE d.codigoventa = p_codigoventa ORDER BY d.iddetalleventa;
END $$;

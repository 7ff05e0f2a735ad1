-- Procedures called by BusinessLayer.BlDetalleCotizacion
CREATE OR REPLACE FUNCTION spAddDetalleCotizacion(p_idcotizacion int, p_codigoproducto varchar, p_cantidad numeric, p_pventa numeric,
    p_descripcion varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detallecotizacion (idcotizacion, codigoproducto, cantidad, pventa, descripcion)
    VALUES (p_idcotizacion, nullif(p_codigoproducto, ''), p_cantidad, p_pventa, p_descripcion);
    RETURN 1;
END $$;

CREATE OR REPLACE FUNCTION spGetDetalleCotizacion(p_idcotizacion int)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric, "PVenta" numeric, "Importe" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.codigoproducto, d.descripcion, d.cantidad, d.pventa, round(d.cantidad * d.pventa, 2)
        FROM detallecotizacion d WHERE d.idcotizacion = p_idcotizacion ORDER BY d.iddetalle;
END $$;

-- Procedures called by BusinessLayer.BlDetalleOrdenCompra
CREATE OR REPLACE FUNCTION spAddDetalleOC(p_codigoproducto varchar, p_descripdetalle varchar, p_cantidad numeric, p_precio numeric,
    p_codordencompra varchar, p_pventa numeric) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detalleordencompra (codordencompra, codigoproducto, descripdetalle, cantidad, precio, pventa)
        VALUES (p_codordencompra, p_codigoproducto, p_descripdetalle, p_cantidad, p_precio, p_pventa);
    RETURN 1;
END $$;

CREATE OR REPLACE FUNCTION spGetDetalleOrdenCompra(p_codordencompra varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric, "Precio" numeric, "Importe" numeric,
    "PVenta" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.codigoproducto, d.descripdetalle, d.cantidad, d.precio, d.cantidad * d.precio, d.pventa
        FROM detalleordencompra d WHERE d.codordencompra = p_codordencompra ORDER BY d.iddetalle;
END $$;

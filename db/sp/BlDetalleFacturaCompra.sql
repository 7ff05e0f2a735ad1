-- Procedures called by BusinessLayer.BlDetalleFacturaCompra
CREATE OR REPLACE FUNCTION spAddDetalleFactCompra(p_idfacturacompra int, p_codigoproducto varchar, p_cantidad numeric,
    p_precio numeric, p_descripcion varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detallefacturacompra (idfacturacompra, codigoproducto, cantidad, precio, descripcion)
        VALUES (p_idfacturacompra, p_codigoproducto, p_cantidad, p_precio, p_descripcion);
    RETURN 1;
END $$;

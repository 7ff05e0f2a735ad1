-- Procedures called by BusinessLayer.BlSalida
-- AddSalidaPeps: a product's exit in a movement, at the warehouse's last purchase price; with p_actualizastock 'S' the
-- warehouse stock goes down. The new id is the OUTPUT value.
CREATE OR REPLACE FUNCTION spAddSalidaPeps(INOUT p_idsalida int, p_codigomovimiento varchar, p_cantidad numeric, p_pventa numeric,
    p_codigoproducto varchar, p_fechasalida timestamp, p_codalmacen varchar, p_actualizastock varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO salida (codigomovimiento, cantidad, pventa, pcompra, codigoproducto, fechasalida)
    VALUES (p_codigomovimiento, p_cantidad, p_pventa,
        coalesce((SELECT a.ultimopcompra FROM productoalmacen a WHERE a.codigoproducto = p_codigoproducto AND a.codigoalmacen = p_codalmacen),
                 (SELECT p.ultimopcompra FROM producto p WHERE p.codigoproducto = p_codigoproducto), 0),
        p_codigoproducto, p_fechasalida)
    RETURNING idsalida INTO p_idsalida;
    IF p_actualizastock = 'S' THEN
        INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock) VALUES (p_codigoproducto, p_codalmacen, -p_cantidad)
            ON CONFLICT (codigoproducto, codigoalmacen) DO UPDATE SET stock = productoalmacen.stock - p_cantidad;
    END IF;
END $$;

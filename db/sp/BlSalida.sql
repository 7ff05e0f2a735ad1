-- Procedures called by BusinessLayer.BlSalida
-- AddSalidaPeps: a product's exit line in a movement (what the stock card reads), valued at the warehouse's last purchase
-- price; with p_actualizastock 'S' the warehouse stock goes down. The line's id is the OUTPUT value.
CREATE OR REPLACE FUNCTION spAddSalidaPeps(INOUT p_idsalida int, p_codigomovimiento varchar, p_cantidad numeric, p_pventa numeric,
    p_codigoproducto varchar, p_fechasalida timestamp, p_codalmacen varchar, p_actualizastock varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio)
    SELECT m.idmovimiento, p_codigoproducto, p_cantidad,
        coalesce((SELECT a.ultimopcompra FROM productoalmacen a WHERE a.codigoproducto = p_codigoproducto AND a.codigoalmacen = p_codalmacen),
                 (SELECT p.ultimopcompra FROM producto p WHERE p.codigoproducto = p_codigoproducto), 0)
        FROM movimiento m WHERE m.codigomovimiento = p_codigomovimiento
    RETURNING iddetalle INTO p_idsalida;
    IF p_actualizastock = 'S' THEN
        INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock) VALUES (p_codigoproducto, p_codalmacen, -p_cantidad)
            ON CONFLICT (codigoproducto, codigoalmacen) DO UPDATE SET stock = productoalmacen.stock - p_cantidad;
    END IF;
END $$;

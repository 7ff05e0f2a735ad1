-- Procedures called by BusinessLayer.BlSalida
-- AddSalidaPeps: a product's exit from a movement, first in, first out: one exit line per entry line of the warehouse that
-- still has units (oldest first), at that line's cost; what no entry line covers goes on one line valued at the warehouse's
-- last purchase price. With p_actualizastock 'S' the warehouse stock goes down. The last line's id is the OUTPUT value.
CREATE OR REPLACE FUNCTION spAddSalidaPeps(INOUT p_idsalida int, p_codigomovimiento varchar, p_cantidad numeric, p_pventa numeric,
    p_codigoproducto varchar, p_fechasalida timestamp, p_codalmacen varchar, p_actualizastock varchar)
LANGUAGE plpgsql AS $$
DECLARE salida int; e record; resto numeric := p_cantidad; toma numeric;
BEGIN
    SELECT idmovimiento INTO salida FROM movimiento WHERE codigomovimiento = p_codigomovimiento;
    IF salida IS NULL THEN RETURN; END IF;
    FOR e IN SELECT d.iddetalle, d.stock, d.precio FROM detallemovimiento d JOIN movimiento m ON m.idmovimiento = d.idmovimiento
             WHERE d.codigoproducto = p_codigoproducto AND m.codigoalmacen = p_codalmacen AND m.tipomovimiento = 'E'
               AND coalesce(m.estado, 'H') <> 'D' AND d.stock > 0
             ORDER BY m.fechaoperacion, d.iddetalle FOR UPDATE OF d LOOP
        EXIT WHEN resto <= 0;
        toma := least(resto, e.stock);
        UPDATE detallemovimiento SET stock = stock - toma WHERE iddetalle = e.iddetalle;
        INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio, iddetalleentrada)
        VALUES (salida, p_codigoproducto, toma, e.precio, e.iddetalle) RETURNING iddetalle INTO p_idsalida;
        resto := resto - toma;
    END LOOP;
    IF resto > 0 THEN
        INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio)
        VALUES (salida, p_codigoproducto, resto,
            coalesce((SELECT a.ultimopcompra FROM productoalmacen a WHERE a.codigoproducto = p_codigoproducto AND a.codigoalmacen = p_codalmacen),
                     (SELECT p.ultimopcompra FROM producto p WHERE p.codigoproducto = p_codigoproducto), 0))
        RETURNING iddetalle INTO p_idsalida;
    END IF;
    IF p_actualizastock = 'S' THEN
        INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock) VALUES (p_codigoproducto, p_codalmacen, -p_cantidad)
            ON CONFLICT (codigoproducto, codigoalmacen) DO UPDATE SET stock = productoalmacen.stock - p_cantidad;
    END IF;
END $$;

-- An exit movement's lines, one per product.
CREATE OR REPLACE FUNCTION spGetSalidasPorMovimiento(p_codigomovimiento varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.codigoproducto, max(p.descripcion)::varchar, sum(d.cantidad)
        FROM detallemovimiento d JOIN movimiento m ON m.idmovimiento = d.idmovimiento
        LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
        WHERE m.codigomovimiento = p_codigomovimiento GROUP BY d.codigoproducto ORDER BY d.codigoproducto;
END $$;

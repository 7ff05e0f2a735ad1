-- Procedures called by BusinessLayer.BlSalida
-- addSalidaPeps: an issue line taken first in, first out from the product's receipt lines that still have units, one row
-- per receipt line (what no receipt line covers is kept without one); with actualizaStock 'S' the warehouse's stock goes down.
CREATE OR REPLACE FUNCTION spAddSalidaPeps(INOUT p_idsalida int, p_codigomovimiento varchar, p_cantidad numeric, p_pventa numeric,
    p_codigoproducto varchar, p_fechasalida timestamp, p_codalmacen varchar, p_actualizastock varchar)
LANGUAGE plpgsql AS $$
DECLARE e entrada; resto numeric := p_cantidad; toma numeric;
BEGIN
    FOR e IN SELECT * FROM entrada WHERE codigoproducto = p_codigoproducto AND codigoalmacen = p_codalmacen AND stock > 0
             ORDER BY fechaentrada, identrada FOR UPDATE LOOP
        EXIT WHEN resto <= 0;
        toma := least(resto, e.stock);
        UPDATE entrada SET stock = stock - toma WHERE identrada = e.identrada;
        INSERT INTO salida (codigomovimiento, cantidad, pventa, identrada, pcompra, codigoproducto, fechasalida, idlote, codigoalmacen)
        VALUES (p_codigomovimiento, toma, p_pventa, e.identrada, e.pcompra, p_codigoproducto, p_fechasalida, e.idlote, p_codalmacen)
        RETURNING idsalida INTO p_idsalida;
        resto := resto - toma;
    END LOOP;
    IF resto > 0 THEN
        INSERT INTO salida (codigomovimiento, cantidad, pventa, pcompra, codigoproducto, fechasalida, codigoalmacen)
        VALUES (p_codigomovimiento, resto, p_pventa, 0, p_codigoproducto, p_fechasalida, p_codalmacen)
        RETURNING idsalida INTO p_idsalida;
    END IF;
    IF p_actualizastock = 'S' THEN
        PERFORM spAddProductoAlmacen(p_codigoproducto, p_codalmacen, -p_cantidad, 0);
    END IF;
END $$;

-- An issue's lines, one per product.
CREATE OR REPLACE FUNCTION spGetSalidasPorMovimiento(p_codigomovimiento varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric, "PVenta" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT s.codigoproducto, max(p.descripcion)::varchar, sum(s.cantidad), max(s.pventa)
        FROM salida s LEFT JOIN producto p ON p.codigoproducto = s.codigoproducto
        WHERE s.codigomovimiento = p_codigomovimiento GROUP BY s.codigoproducto ORDER BY s.codigoproducto;
END $$;

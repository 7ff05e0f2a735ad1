-- Procedures called by BusinessLayer.BlEntrada
-- One product line of an entry movement; it adds the quantity to the warehouse's stock when ActualizaStock = 'S'.
CREATE OR REPLACE FUNCTION spAddEntrada(INOUT p_identrada int, p_codigomovimiento varchar, p_cantidad double precision,
    p_pcompra double precision, p_stock double precision, p_codigoproducto varchar, p_tipocambio double precision,
    p_fechaentrada timestamp, p_codalmacen varchar, p_actualizastock varchar, p_pventa double precision, p_idlote int,
    p_pventamedio double precision, p_pventaminimo double precision, p_pcompramonori double precision)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio)
    SELECT m.idmovimiento, p_codigoproducto, p_cantidad, p_pcompra FROM movimiento m WHERE m.codigomovimiento = p_codigomovimiento
    RETURNING iddetalle INTO p_identrada;
    IF p_actualizastock = 'S' THEN
        UPDATE productoalmacen SET stock = stock + p_cantidad WHERE codigoproducto = p_codigoproducto AND codigoalmacen = p_codalmacen;
        IF NOT FOUND THEN
            INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock) VALUES (p_codigoproducto, p_codalmacen, p_cantidad);
        END IF;
    END IF;
END $$;

-- Procedures called by BusinessLayer.BlDetallePedidoAlmacen
CREATE OR REPLACE FUNCTION spAddDetallePedidoAlmacen(p_idpedidoalmacen int, p_codigoproducto varchar, p_cantidad numeric) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detallepedidoalmacen (idpedidoalmacen, codigoproducto, cantidad) VALUES (p_idpedidoalmacen, p_codigoproducto, p_cantidad);
    RETURN 1;
END $$;

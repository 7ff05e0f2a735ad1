-- Procedures called by BusinessLayer.BlVentaLuna
-- A lens sold in a sale; the lens id comes back as the OUTPUT value (0 when nothing was saved).
CREATE OR REPLACE FUNCTION spAddVentaLunasDetalle(INOUT p_idluna int, p_codigoventa varchar, p_cantidad int, p_precio numeric)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO ventalunas (idluna, codigoventa, cantidad, precio) VALUES (p_idluna, p_codigoventa, p_cantidad, p_precio);
END $$;

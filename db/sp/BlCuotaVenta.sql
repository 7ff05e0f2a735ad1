-- Procedures called by BusinessLayer.BlCuotaVenta
-- An instalment of a credit sale; the new id is the OUTPUT value.
CREATE OR REPLACE FUNCTION spAddCuotaVenta(INOUT p_idcuota int, p_codigoventa varchar, p_vencimiento timestamp, p_monto numeric,
    p_registro timestamp, p_usuario varchar, p_fechamodifica timestamp, p_usermodifica varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO cuotaventa (codigoventa, vencimiento, monto, registro, usuario, fechamodifica, usermodifica)
    VALUES (p_codigoventa, p_vencimiento, p_monto, p_registro, p_usuario, p_fechamodifica, p_usermodifica)
    RETURNING idcuota INTO p_idcuota;
END $$;

CREATE OR REPLACE FUNCTION spGetCuotasPorVenta(p_codigoventa varchar)
RETURNS TABLE ("IdCuota" int, "Vencimiento" timestamp, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcuota, c.vencimiento, c.monto FROM cuotaventa c WHERE c.codigoventa = p_codigoventa
        ORDER BY c.vencimiento, c.idcuota;
END $$;

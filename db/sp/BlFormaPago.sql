-- Procedures called by BusinessLayer.BlFormaPago
-- The payment forms an operation can take.
CREATE OR REPLACE FUNCTION spGetAllFormaPagoOpe()
RETURNS TABLE ("IdFormaPago" int, "NombreFormaPago" varchar, "AfectaCaja" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idformapago, f.nombreformapago, f.afectacaja FROM formapago f WHERE f.estado = 'H' ORDER BY f.idformapago;
END $$;

-- Procedures called by BusinessLayer.BlMoneda
CREATE OR REPLACE FUNCTION spGetAllMoneda()
RETURNS TABLE ("IdMoneda" int, "NombreMoneda" varchar, "Simbolo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmoneda, m.nombremoneda, m.simbolo FROM moneda m WHERE coalesce(m.estado, 'H') = 'H' ORDER BY m.idmoneda;
END $$;

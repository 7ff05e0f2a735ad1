-- Procedures called by BusinessLayer.BlMoneda
CREATE OR REPLACE FUNCTION spGetAllMoneda()
RETURNS TABLE ("IdMoneda" int, "NombreMoneda" varchar, "Simbolo" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmoneda, m.nombremoneda, m.simbolo, m.estado FROM moneda m ORDER BY m.idmoneda;
END $$;

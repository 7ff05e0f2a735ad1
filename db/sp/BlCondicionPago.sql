-- Procedures called by BusinessLayer.BlCondicionPago
CREATE OR REPLACE FUNCTION spGetAllCondicionPago()
RETURNS TABLE ("IdCondPago" int, "NombreCondPago" varchar, "Dias" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcondpago, c.nombrecondpago, c.dias FROM condicionpago c WHERE c.estado = 'H' ORDER BY c.idcondpago;
END $$;

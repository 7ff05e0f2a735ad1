-- Procedures called by BusinessLayer.BlCargo
CREATE OR REPLACE FUNCTION spGetAllCargo()
RETURNS TABLE ("IdCargo" int, "NombreCargo" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcargo, c.nombrecargo, c.estado FROM cargo c WHERE c.estado = 'H' ORDER BY c.idcargo;
END $$;

-- Procedures called by BusinessLayer.BlLote
CREATE OR REPLACE FUNCTION spGetAllLotesAbiertos()
RETURNS TABLE ("IdLote" int, "NombreLote" varchar, "Fecha" timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idlote, l.nombrelote, l.fecha FROM lote l WHERE l.estadolote = 'A' ORDER BY l.idlote;
END $$;

-- Procedures called by BusinessLayer.BlFamilia
CREATE OR REPLACE FUNCTION spGetAllFamilia()
RETURNS TABLE ("IdFamilia" int, "NombreFamilia" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfamilia, f.nombrefamilia, f.estado FROM familia f ORDER BY f.nombrefamilia;
END $$;

-- Procedures called by BusinessLayer.BlDistrito
CREATE OR REPLACE FUNCTION spGetDistritosPorProvincia(p_idprovincia int)
RETURNS TABLE ("IdDistrito" int, "NombreDistrito" varchar, "IdProvincia" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.iddistrito, t.nombredistrito, t.idprovincia FROM distrito t
        WHERE t.idprovincia = p_idprovincia ORDER BY t.nombredistrito;
END $$;

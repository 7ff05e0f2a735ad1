-- Procedures called by BusinessLayer.BlGrupo
CREATE OR REPLACE FUNCTION spGetAllGrupo()
RETURNS TABLE ("IdGrupo" int, "NombreGrupo" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT g.idgrupo, g.nombregrupo, g.estado FROM grupo g ORDER BY g.nombregrupo;
END $$;

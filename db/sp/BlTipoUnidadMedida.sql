-- Procedures called by BusinessLayer.BlTipoUnidadMedida
CREATE OR REPLACE FUNCTION spGetAllTipoUnidadMedida()
RETURNS TABLE ("IdTipoUnidadMedida" int, "NombreTipoUM" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.idtipounidadmedida, t.nombretipoum, t.estado FROM tipounidadmedida t ORDER BY t.idtipounidadmedida;
END $$;

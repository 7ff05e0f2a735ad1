-- Procedures called by BusinessLayer.BlTipoUnidadMedida
-- The tipounidadmedida with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteUnidadMedida(p_idtipounidadmedida int, p_nombretipoum varchar)
RETURNS TABLE ("IdTipoUnidadMedida" int, "NombreTipoUM" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idtipounidadmedida, x.nombretipoum FROM tipounidadmedida x WHERE upper(trim(x.nombretipoum)) = upper(trim(p_nombretipoum));
END $$;

CREATE OR REPLACE FUNCTION spAddTipoUnidadMedida(INOUT p_idtipounidadmedida int, p_nombretipoum varchar, p_estado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO tipounidadmedida (nombretipoum, estado) VALUES (p_nombretipoum, p_estado) RETURNING idtipounidadmedida INTO p_idtipounidadmedida;
END $$;

CREATE OR REPLACE FUNCTION spGetAllTipoUnidadMedida()
RETURNS TABLE ("IdTipoUnidadMedida" int, "NombreTipoUM" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.idtipounidadmedida, t.nombretipoum, t.estado FROM tipounidadmedida t ORDER BY t.idtipounidadmedida;
END $$;

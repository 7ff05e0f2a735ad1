-- Procedures called by BusinessLayer.BlTalla
-- The talla with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteTalla(p_idtalla int, p_nombretalla varchar)
RETURNS TABLE ("IdTalla" int, "NombreTalla" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idtalla, x.nombretalla FROM talla x WHERE upper(trim(x.nombretalla)) = upper(trim(p_nombretalla));
END $$;

CREATE OR REPLACE FUNCTION spAddTalla(INOUT p_idtalla int, p_nombretalla varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO talla (nombretalla) VALUES (p_nombretalla) RETURNING idtalla INTO p_idtalla;
END $$;

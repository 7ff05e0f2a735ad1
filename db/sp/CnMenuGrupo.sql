-- Procedures called by BusinessLayer.CnMenuGrupo
-- Gives the group the menu, or changes what it had.
CREATE OR REPLACE FUNCTION spAddMenuGrupo(p_idmenu int, p_idgrupo int, p_habilitado boolean, p_visible boolean) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO menugrupo (idmenu, idgrupo, habilitado, visible) VALUES (p_idmenu, p_idgrupo, p_habilitado, p_visible)
        ON CONFLICT (idmenu, idgrupo) DO UPDATE SET habilitado = EXCLUDED.habilitado, visible = EXCLUDED.visible;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

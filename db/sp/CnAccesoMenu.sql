-- Procedures called by BusinessLayer.CnAccesoMenu
-- Sets the user's own access to the menu (over the group's).
CREATE OR REPLACE FUNCTION spAddAccesoMenu(p_habilitado boolean, p_visible boolean, p_idmenu int, p_idusuario int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO accesomenu (idmenu, idusuario, habilitado, visible) VALUES (p_idmenu, p_idusuario, p_habilitado, p_visible)
        ON CONFLICT (idmenu, idusuario) DO UPDATE SET habilitado = EXCLUDED.habilitado, visible = EXCLUDED.visible;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

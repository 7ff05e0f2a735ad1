-- Procedures called by BusinessLayer.BlMenu
-- The module's menus with the group's visibility and the user's own (NULL when the user has none).
CREATE OR REPLACE FUNCTION spGetAllMenu(p_idgrupo int, p_idusuario int, p_idmodulo int)
RETURNS TABLE ("IdMenu" int, "NombreMenu" varchar, "Descripcion" varchar, "IdTipoMenu" int, "IdMenuSuperior" int,
    "Visible" boolean, "VisibleUser" boolean)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmenu, m.nombremenu, m.descripcion, m.idtipomenu, m.idmenusuperior, coalesce(mg.visible, false), a.visible
        FROM menu m LEFT JOIN menugrupo mg ON mg.idmenu = m.idmenu AND mg.idgrupo = p_idgrupo
        LEFT JOIN accesomenu a ON a.idmenu = m.idmenu AND a.idusuario = p_idusuario
        WHERE m.idmodulo = p_idmodulo AND m.estado = 'H' ORDER BY m.posicionorden;
END $$;

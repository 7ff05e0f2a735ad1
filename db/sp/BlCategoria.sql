-- Procedures called by BusinessLayer.BlCategoria
CREATE OR REPLACE FUNCTION spGetCategoriasPorLinea(p_idlinea int)
RETURNS TABLE ("IdCategoria" int, "NombreCategoria" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcategoria, c.nombrecategoria, c.estado FROM categoria c WHERE c.idlinea = p_idlinea ORDER BY c.nombrecategoria;
END $$;

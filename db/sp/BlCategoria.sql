-- Procedures called by BusinessLayer.BlCategoria
-- The categoria with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteCategoria(p_idcategoria int, p_nombrecategoria varchar, p_idlinea int)
RETURNS TABLE ("IdCategoria" int, "NombreCategoria" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idcategoria, x.nombrecategoria FROM categoria x WHERE upper(trim(x.nombrecategoria)) = upper(trim(p_nombrecategoria)) AND x.idlinea = p_idlinea;
END $$;

CREATE OR REPLACE FUNCTION spAddCategoria(INOUT p_idcategoria int, p_nombrecategoria varchar, p_estado varchar, p_idlinea int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO categoria (nombrecategoria, estado, idlinea) VALUES (p_nombrecategoria, p_estado, p_idlinea) RETURNING idcategoria INTO p_idcategoria;
END $$;

CREATE OR REPLACE FUNCTION spGetCategoriasPorLinea(p_idlinea int)
RETURNS TABLE ("IdCategoria" int, "NombreCategoria" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcategoria, c.nombrecategoria, c.estado FROM categoria c WHERE c.idlinea = p_idlinea ORDER BY c.nombrecategoria;
END $$;

-- Procedures called by BusinessLayer.BlLente
-- The lens types a laboratory offers in a sale, by type (Codigo, TipoLente) then description.
CREATE OR REPLACE FUNCTION sp_listar_lente_venta(p_idproveedor int)
RETURNS TABLE ("IdLente" int, "Descripcion" varchar, "Abreviatura" varchar, "Codigo" varchar, "TipoLente" varchar,
    "VisionMultiple" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idlente, l.descripcion, l.abreviatura, l.codtipolente, t.descripcion, l.visionmultiple
        FROM lente l LEFT JOIN tipolente t ON t.codtipolente = l.codtipolente
        WHERE l.estado = 'H' AND (EXISTS (SELECT 1 FROM lentelaboratorio x WHERE x.idlente = l.idlente AND x.idlaboratorio = p_idproveedor)
            OR NOT EXISTS (SELECT 1 FROM lentelaboratorio x WHERE x.idlente = l.idlente))
        ORDER BY l.codtipolente, l.descripcion;
END $$;

CREATE OR REPLACE FUNCTION spGetAllTipoLente()
RETURNS TABLE ("CodTipoLente" varchar, "Descripcion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.codtipolente, t.descripcion FROM tipolente t ORDER BY t.codtipolente;
END $$;

-- The enabled lens types of a kind (all kinds when empty).
CREATE OR REPLACE FUNCTION sp_lentes(p_codtipolente varchar)
RETURNS TABLE ("IdLente" int, "Descripcion" varchar, "Abreviatura" varchar, "CodTipoLente" varchar, "TipoLente" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idlente, l.descripcion, l.abreviatura, l.codtipolente, t.descripcion
        FROM lente l LEFT JOIN tipolente t ON t.codtipolente = l.codtipolente
        WHERE l.estado = 'H' AND (coalesce(p_codtipolente, '') = '' OR l.codtipolente = p_codtipolente)
        ORDER BY l.codtipolente, l.descripcion;
END $$;

-- The lens types linked to a laboratory.
CREATE OR REPLACE FUNCTION sp_lentes_id_proveedor(p_idproveedor int)
RETURNS TABLE ("IdLente" int, "Descripcion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idlente, l.descripcion FROM lente l JOIN lentelaboratorio x ON x.idlente = l.idlente
        WHERE x.idlaboratorio = p_idproveedor AND l.estado = 'H' ORDER BY l.descripcion;
END $$;

CREATE OR REPLACE FUNCTION sp_lente_save(p_descripcion varchar, p_abreviatura varchar, p_codtipolente varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO lente (descripcion, abreviatura, codtipolente) VALUES (p_descripcion, p_abreviatura, p_codtipolente);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION sp_lente_update(p_idlente int, p_descripcion varchar, p_abreviatura varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE lente SET descripcion = p_descripcion, abreviatura = p_abreviatura WHERE idlente = p_idlente;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- A lens type leaves the catalogue (it stays in the sales that have it).
CREATE OR REPLACE FUNCTION sp_lente_delete(p_idlente int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE lente SET estado = 'D' WHERE idlente = p_idlente;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION sp_lente_laboratorio_delete_laboratorio(p_idlaboratorio int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    DELETE FROM lentelaboratorio WHERE idlaboratorio = p_idlaboratorio;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION sp_lente_laboratorio_save(p_idlente int, p_idlaboratorio int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO lentelaboratorio VALUES (p_idlente, p_idlaboratorio) ON CONFLICT DO NOTHING;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The lenses to order from a laboratory: the lens lines of its valid sales between the dates (yyyy-MM-dd), by description.
CREATE OR REPLACE FUNCTION sp_listado_cantidad_lentes_orden_compra(p_idproveedor int, p_desde varchar, p_hasta varchar)
RETURNS TABLE ("Descripcion" varchar, "Cantidad" numeric, "Ventas" bigint)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.descripcion, sum(d.cantidad), count(DISTINCT v.codigoventa)
        FROM venta v JOIN detalleventa d ON d.codigoventa = v.codigoventa
        WHERE v.idproveedor = p_idproveedor AND v.estado = 'H' AND d.esluna = 'S'
          AND v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date
        GROUP BY d.descripcion ORDER BY d.descripcion;
END $$;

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

-- Procedures called by BusinessLayer.BlConfiguracionOffline: which lists the terminals keep offline.
CREATE OR REPLACE FUNCTION spGetAllConfiguracionOffLine(p_codalmacen varchar)
RETURNS TABLE ("id_configuracion_offline" int, "descripcion" varchar, "estado" boolean)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.id_configuracion_offline, c.descripcion, c.estado FROM configuracionoffline c
        ORDER BY c.id_configuracion_offline;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoConfiguracionOffline(p_id int, p_estado boolean) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE configuracionoffline SET estado = p_estado WHERE id_configuracion_offline = p_id;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Procedures called by BusinessLayer.BlClaveMaestra
-- The master key in force at the date (the last registered before it), when it is the one given.
CREATE OR REPLACE FUNCTION sp_buscar_maestra_por_clave_fecha(p_clave varchar, p_fecha timestamp)
RETURNS TABLE ("IdMaestra" int, clave varchar, fecha timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmaestra, m.clave, m.fecha FROM (SELECT * FROM clavemaestra c WHERE c.fecha <= p_fecha
        ORDER BY c.fecha DESC, c.idmaestra DESC LIMIT 1) m WHERE m.clave = p_clave;
END $$;

-- A new master key, in force from now on.
CREATE OR REPLACE FUNCTION sp_guardar_clave_maestra(p_clave varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO clavemaestra (clave, fecha) VALUES (p_clave, now());
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

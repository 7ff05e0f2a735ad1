-- Procedures called by BusinessLayer.BlConfiguracionImpresion: the printer of each terminal.
CREATE OR REPLACE FUNCTION spGetConfiguracionImpresion(p_ip varchar)
RETURNS TABLE ("id_configuracion_impresion" int, "ip" varchar, "impresora" varchar, "estado" boolean)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.id_configuracion_impresion, c.ip, c.impresora, c.estado FROM configuracionimpresion c WHERE c.ip = p_ip;
END $$;

CREATE OR REPLACE FUNCTION spAddConfiguracionImpresion(p_ip varchar, p_impresora varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO configuracionimpresion (ip, impresora) VALUES (p_ip, p_impresora);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateConfiguracionImpresion(p_ip varchar, p_impresora varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE configuracionimpresion SET impresora = p_impresora WHERE ip = p_ip;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

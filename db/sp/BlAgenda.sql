-- Procedures called by BusinessLayer.BlAgenda
CREATE OR REPLACE FUNCTION spAddAgenda(INOUT p_idagenda int, p_codestablecimiento varchar, p_fecha timestamp, p_nota varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO agenda (codestablecimiento, fecha, nota) VALUES (p_codestablecimiento, p_fecha, p_nota)
    RETURNING idagenda INTO p_idagenda;
END $$;

CREATE OR REPLACE FUNCTION spDeleteAgenda(p_idagenda int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    DELETE FROM agenda WHERE idagenda = p_idagenda;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The establishment's reminders of a month.
CREATE OR REPLACE FUNCTION spFillAgenda(p_anio varchar, p_mes int, p_codestablecimiento varchar)
RETURNS TABLE ("IdAgenda" int, "Fecha" timestamp, "Nota" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.idagenda, a.fecha, a.nota FROM agenda a
        WHERE a.codestablecimiento = p_codestablecimiento AND extract(year FROM a.fecha) = p_anio::int
            AND extract(month FROM a.fecha) = p_mes
        ORDER BY a.fecha, a.idagenda;
END $$;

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

-- Start-up alerts of the establishment, one line ("Aviso") each.
CREATE OR REPLACE FUNCTION spGetAvisosHoy(p_codestablecimiento varchar)
RETURNS TABLE ("Aviso" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.nota FROM agenda a
        WHERE a.codestablecimiento = p_codestablecimiento AND a.fecha::date = current_date ORDER BY a.fecha, a.idagenda;
END $$;

-- The reminders of the coming week.
CREATE OR REPLACE FUNCTION spGetRecordatorios(p_codestablecimiento varchar)
RETURNS TABLE ("Aviso" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT (to_char(a.fecha, 'DD/MM/YYYY') || ' ' || a.nota)::varchar FROM agenda a
        WHERE a.codestablecimiento = p_codestablecimiento AND a.fecha::date > current_date AND a.fecha::date <= current_date + 7
        ORDER BY a.fecha, a.idagenda;
END $$;

-- Sales on credit still unpaid after their due date.
CREATE OR REPLACE FUNCTION spGetVentasVencidas(p_codestablecimiento varchar)
RETURNS TABLE ("Aviso" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT (v.codigoventa || ' ' || coalesce(v.cliente, '') || ' vence ' || to_char(v.fechavencimiento, 'DD/MM/YYYY')
        || ' saldo ' || (coalesce(v.total, 0) - coalesce(v.acuenta, 0)))::varchar
        FROM venta v WHERE v.codestablecimiento = p_codestablecimiento AND v.estado = 'H' AND v.estadopago = 'P'
            AND v.fechavencimiento::date < current_date
        ORDER BY v.fechavencimiento;
END $$;

-- Pending bills of exchange past their due date.
CREATE OR REPLACE FUNCTION spGetLetrasVencidas(p_codestablecimiento varchar)
RETURNS TABLE ("Aviso" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT ('Letra ' || coalesce(l.nroletra, '') || ' vence ' || to_char(l.vencimiento, 'DD/MM/YYYY')
        || ' monto ' || coalesce(l.monto, 0))::varchar
        FROM letra l WHERE l.estado = 'P' AND l.vencimiento::date < current_date ORDER BY l.vencimiento;
END $$;

-- Purchase orders still pending whose delivery time has come.
CREATE OR REPLACE FUNCTION spGetOrdenesPorEntregar(p_codestablecimiento varchar)
RETURNS TABLE ("Aviso" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT ('Orden ' || o.codordencompra || ' del ' || to_char(o.fecha, 'DD/MM/YYYY'))::varchar
        FROM ordencompra o WHERE o.codestablecimiento = p_codestablecimiento AND o.estadoorden IN ('P', 'A')
            AND (o.fecha + make_interval(days => coalesce(o.tiempoentrega, 0)))::date <= current_date
        ORDER BY o.fecha;
END $$;

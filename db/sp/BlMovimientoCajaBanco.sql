-- Procedures called by BusinessLayer.BlMovimientoCajaBanco
-- A movement between cash boxes / bank accounts; an empty code takes the next number, 8 digits.
CREATE OR REPLACE FUNCTION spAddMovimientoCajaBanco(p_codigomovcb varchar, p_idcajabanco int, p_concepto varchar, p_tipo varchar,
    p_monto numeric, p_documento varchar, p_fechaoperacion timestamp, p_fecharegistro timestamp, p_fechamodificacion timestamp,
    p_responsable varchar, p_observacion varchar, p_idcajabancodestino int, p_idcajachica int, p_codigotipooperacion varchar,
    p_idformapago int, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    IF coalesce(p_codigomovcb, '') = '' THEN
        SELECT lpad((coalesce(max(m.codigomovcb::bigint), 0) + 1)::text, 8, '0') INTO p_codigomovcb
            FROM movimientocajabanco m WHERE m.codigomovcb ~ '^[0-9]{1,18}$';
    END IF;
    INSERT INTO movimientocajabanco (codigomovcb, idcajabanco, concepto, tipo, monto, documento, fechaoperacion, fecharegistro,
        fechamodificacion, responsable, observacion, idcajabancodestino, idcajachica, codigotipooperacion, idformapago, estado)
        VALUES (p_codigomovcb, p_idcajabanco, p_concepto, p_tipo, p_monto, p_documento, p_fechaoperacion, p_fecharegistro,
        p_fechamodificacion, p_responsable, p_observacion, p_idcajabancodestino, p_idcajachica, p_codigotipooperacion, p_idformapago,
        p_estado);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Movements by concept or cash box name, with their origin and destination.
CREATE OR REPLACE FUNCTION spFillMovimientoCajaBanco(p_textobuscar varchar)
RETURNS TABLE ("CodigoMovCB" varchar, "FechaOperacion" timestamp, "Origen" varchar, "Destino" varchar, "Concepto" varchar,
    "Tipo" varchar, "Monto" numeric, "Responsable" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.codigomovcb, m.fechaoperacion, o.nombrecaja, d.nombrecaja, m.concepto, m.tipo, m.monto, m.responsable,
        m.estado
        FROM movimientocajabanco m LEFT JOIN cajabanco o ON o.idcajabanco = m.idcajabanco
        LEFT JOIN cajabanco d ON d.idcajabanco = m.idcajabancodestino
        WHERE coalesce(m.concepto, '') || ' ' || coalesce(o.nombrecaja, '') || ' ' || coalesce(d.nombrecaja, '')
              ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY m.fecharegistro DESC, m.codigomovcb DESC;
END $$;

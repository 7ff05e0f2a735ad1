-- Procedures called by BusinessLayer.BlFichaGasto
CREATE OR REPLACE FUNCTION spGetFichaGasto(p_codfichagasto varchar)
RETURNS TABLE ("CodFichaGasto" varchar, "Monto" numeric, "Devolucion" numeric, "FechaEmision" timestamp, "Nombres" varchar,
    "Apellidos" varchar, "Observacion" varchar, "EstadoEnvio" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.codfichagasto, f.monto, f.devolucion, f.fechaemision, e.nombres, e.apellidos, f.observacion, f.estadoenvio
        FROM fichagasto f LEFT JOIN empleado e ON e.idempleado = f.idempleado WHERE f.codfichagasto = p_codfichagasto;
END $$;

-- A new expense sheet; its code is the next number, 8 digits.
CREATE OR REPLACE FUNCTION spAddFichaGasto(INOUT p_codfichagasto varchar, p_periodo varchar, p_codestablecimiento varchar,
    p_serie varchar, p_nro varchar, p_idempleado int, p_idcargo int, p_idusuario int, p_responsable varchar, p_monto numeric,
    p_fechaemision timestamp, p_idformapago int, p_observacion varchar, p_idcajabanco int)
LANGUAGE plpgsql AS $$
BEGIN
    SELECT lpad((coalesce(max(f.codfichagasto::bigint), 0) + 1)::text, 8, '0') INTO p_codfichagasto
        FROM fichagasto f WHERE f.codfichagasto ~ '^[0-9]{1,18}$';
    INSERT INTO fichagasto (codfichagasto, periodo, codestablecimiento, serie, nro, idempleado, idcargo, idusuario, responsable, monto,
        devolucion, fechaemision, idformapago, observacion, idcajabanco, estadoenvio)
        VALUES (p_codfichagasto, p_periodo, p_codestablecimiento, p_serie, p_nro, p_idempleado, p_idcargo, p_idusuario, p_responsable,
        p_monto, 0, p_fechaemision, p_idformapago, p_observacion, p_idcajabanco, 'P');
END $$;

-- Expense sheets issued between two dates (0 = of every employee), with what their items add up to.
CREATE OR REPLACE FUNCTION spFillFichaGasto(p_desde timestamp, p_hasta timestamp, p_idempleado int)
RETURNS TABLE ("CodFichaGasto" varchar, "FechaEmision" timestamp, "Empleado" varchar, "Monto" numeric, "Gastado" numeric,
    "Devolucion" numeric, "EstadoEnvio" varchar, "Observacion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.codfichagasto, f.fechaemision, (e.nombres || ' ' || e.apellidos)::varchar, f.monto,
        coalesce((SELECT sum(d.monto) FROM detalleficha d WHERE d.codficha = f.codfichagasto), 0), f.devolucion, f.estadoenvio,
        f.observacion
        FROM fichagasto f LEFT JOIN empleado e ON e.idempleado = f.idempleado
        WHERE f.fechaemision::date BETWEEN p_desde::date AND p_hasta::date AND (p_idempleado = 0 OR f.idempleado = p_idempleado)
        ORDER BY f.fechaemision, f.codfichagasto;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoEnvioFichaGasto(p_codfichagasto varchar, p_estadoenvio varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE fichagasto SET estadoenvio = p_estadoenvio WHERE codfichagasto = p_codfichagasto;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spDevolucionFichaGasto(p_codfichagasto varchar, p_devolucion numeric) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE fichagasto SET devolucion = p_devolucion WHERE codfichagasto = p_codfichagasto;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateFichaGasto(p_codfichagasto varchar, p_fechaemision timestamp) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE fichagasto SET fechaemision = p_fechaemision WHERE codfichagasto = p_codfichagasto;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Procedures called by BusinessLayer.BlCajaChica
CREATE OR REPLACE FUNCTION spGetCajaChica(p_idcajachica int)
RETURNS TABLE ("IdCajaChica" int, "IdCajaBanco" int, "NombreCaja" varchar, "Nombres" varchar, "Apellidos" varchar,
    "FechaApertura" timestamp, "FechaCierre" timestamp, "MontoApertura" numeric, "MontoEfectivo" numeric, "EstadoCierre" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcajachica, c.idcajabanco, c.nombrecaja, e.nombres, e.apellidos, c.fechaapertura, c.fechacierre,
        c.montoapertura, c.montoefectivo, c.estadocierre
        FROM cajachica c LEFT JOIN empleado e ON e.idempleado = c.idempleado WHERE c.idcajachica = p_idcajachica;
END $$;

-- Totals of the cash box's operations per operation type: income adds, expense subtracts.
CREATE OR REPLACE FUNCTION spTotalesOperacionPorTipo(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("TIPOOPERACION" varchar, "TOTAL" numeric, "Tipo" varchar, "CAJA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.tipooperacion, sum(CASE WHEN o.tipo = 'INGRESO' THEN o.monto ELSE -o.monto END), o.tipo, c.nombrecaja
        FROM operaciones o JOIN cajachica c ON c.idcajachica = o.idcajachica
        WHERE o.idcajachica = p_idcajachica AND coalesce(o.estado, '') <> 'ANULADO'
        GROUP BY o.tipooperacion, o.tipo, c.nombrecaja ORDER BY o.tipo DESC, o.tipooperacion;
END $$;

CREATE OR REPLACE FUNCTION spTotalesOperacionPorFormaPago(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("FORMAPAGO" varchar, "TOTAL" numeric, "CAJA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.formapago, sum(CASE WHEN o.tipo = 'INGRESO' THEN o.monto ELSE -o.monto END), c.nombrecaja
        FROM operaciones o JOIN cajachica c ON c.idcajachica = o.idcajachica
        WHERE o.idcajachica = p_idcajachica AND coalesce(o.estado, '') <> 'ANULADO'
        GROUP BY o.formapago, c.nombrecaja ORDER BY o.formapago;
END $$;

-- addCajaChica: opens a cash box for the user (its name from the cash account, its cashier from the user); the new id is the
-- OUTPUT value. An open box (EstadoCierre A) has no closing date yet.
CREATE OR REPLACE FUNCTION spAddCajaChica(INOUT p_idcajachica int, p_observacionabrir varchar, p_observacioncierre varchar,
    p_fechaapertura timestamp, p_fechacierre timestamp, p_montoapertura numeric, p_estadocierre varchar, p_estado varchar,
    p_tipocambio numeric, p_codestablecimiento varchar, p_idusuario int, p_fecharegistro timestamp, p_fechamodificacion timestamp,
    p_idcajabanco int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO cajachica (idcajabanco, nombrecaja, idempleado, fechaapertura, fechacierre, montoapertura, montoefectivo, estadocierre,
        observacionabrir, observacioncierre, estado, tipocambio, codestablecimiento, idusuario, fecharegistro, fechamodificacion)
    VALUES (p_idcajabanco, (SELECT b.nombrecaja FROM cajabanco b WHERE b.idcajabanco = p_idcajabanco),
        (SELECT u.idempleado FROM usuario u WHERE u.idusuario = p_idusuario), p_fechaapertura,
        CASE WHEN p_estadocierre = 'A' THEN NULL ELSE p_fechacierre END, p_montoapertura, 0, p_estadocierre, p_observacionabrir,
        p_observacioncierre, p_estado, p_tipocambio, p_codestablecimiento, p_idusuario, p_fecharegistro, p_fechamodificacion)
    RETURNING idcajachica INTO p_idcajachica;
END $$;

CREATE OR REPLACE FUNCTION spGetCajaChicaAbiertaPorUsuario(p_idusuario int, p_codestablecimiento varchar)
RETURNS TABLE ("IdCajaChica" int, "IdCajaBanco" int, "FechaApertura" timestamp, "EstadoCierre" varchar, "NombreCaja" varchar,
    "MontoApertura" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcajachica, c.idcajabanco, c.fechaapertura, c.estadocierre, c.nombrecaja, c.montoapertura
        FROM cajachica c WHERE c.idusuario = p_idusuario AND c.codestablecimiento = p_codestablecimiento AND c.estadocierre = 'A'
        ORDER BY c.idcajachica DESC LIMIT 1;
END $$;

-- Closes an open cash box with the cash counted in it.
CREATE OR REPLACE FUNCTION spCerrarCajaChica(p_idcajachica int, p_observacioncierre varchar, p_fechacierre timestamp,
    p_montoefectivo numeric, p_fechamodificacion timestamp) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE cajachica SET estadocierre = 'C', observacioncierre = p_observacioncierre, fechacierre = p_fechacierre,
        montoefectivo = p_montoefectivo, fechamodificacion = p_fechamodificacion
        WHERE idcajachica = p_idcajachica AND estadocierre = 'A';
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Opens again a closed cash box.
CREATE OR REPLACE FUNCTION spabrirCajaChica(p_idcajachica int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE cajachica SET estadocierre = 'A', fechacierre = NULL WHERE idcajachica = p_idcajachica AND estadocierre = 'C';
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The alternative company name an establishment prints on its cash closings ('' when it has none).
CREATE OR REPLACE FUNCTION spdatoEmpresaAlterno(p_codigoalmacen varchar)
RETURNS TABLE ("NombreEmpresaAlterno" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT coalesce(a.nombreempresaalterno, '')::varchar FROM almacen a WHERE a.codigoalmacen = p_codigoalmacen;
END $$;

CREATE OR REPLACE FUNCTION spFillCajaChica(p_desde timestamp, p_hasta timestamp, p_tipo int, p_idusuario int,
    p_codestablecimiento varchar)
RETURNS TABLE ("IdCajaChica" int, "Caja" varchar, "Cajero" varchar, "FechaApertura" timestamp, "FechaCierre" timestamp,
    "MontoApertura" numeric, "MontoEfectivo" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcajachica, c.nombrecaja, trim(concat_ws(' ', e.nombres, e.apellidos))::varchar, c.fechaapertura,
        c.fechacierre, c.montoapertura, c.montoefectivo
        FROM cajachica c LEFT JOIN empleado e ON e.idempleado = c.idempleado
        WHERE c.estadocierre = 'C' AND coalesce(c.codestablecimiento, p_codestablecimiento) = p_codestablecimiento
          AND (p_tipo = 0 OR c.idusuario = p_idusuario) AND c.fechaapertura::date BETWEEN p_desde::date AND p_hasta::date
        ORDER BY c.fechaapertura DESC, c.idcajachica DESC;
END $$;

-- Monthly summary (month and year as text): sales registered per day, not annulled.
CREATE OR REPLACE FUNCTION spGetResumenVentasPorMesPeriodo(p_mes varchar, p_periodo varchar)
RETURNS TABLE ("Fecha" date, "Ventas" bigint, "Total" numeric, "Pagado" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa::date, count(*), sum(v.total), sum(coalesce(v.acuenta, 0))
        FROM venta v WHERE date_part('month', v.fechaventa) = p_mes::int AND date_part('year', v.fechaventa) = p_periodo::int
          AND coalesce(v.estado, 'H') <> 'D'
        GROUP BY 1 ORDER BY 1;
END $$;

-- Payments received in the month per day, of sales of earlier months.
CREATE OR REPLACE FUNCTION spGetResuCobrosVentPasadasPorMesPerio(p_mes varchar, p_periodo varchar)
RETURNS TABLE ("Fecha" date, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.fecharegistro::date, sum(c.monto)
        FROM cobroventa c JOIN venta v ON v.idventa = c.idventa
        WHERE date_part('month', c.fecharegistro) = p_mes::int AND date_part('year', c.fecharegistro) = p_periodo::int
          AND v.fechaventa < make_date(p_periodo::int, p_mes::int, 1)
        GROUP BY 1 ORDER BY 1;
END $$;

-- Payments of sales received in the month per day.
CREATE OR REPLACE FUNCTION spGetResuCobrosVentasPorPeriodoMes(p_mes varchar, p_periodo varchar)
RETURNS TABLE ("Fecha" date, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.fecharegistro::date, sum(c.monto) FROM cobroventa c
        WHERE date_part('month', c.fecharegistro) = p_mes::int AND date_part('year', c.fecharegistro) = p_periodo::int
        GROUP BY 1 ORDER BY 1;
END $$;

-- Income and expense operations of the month per day.
CREATE OR REPLACE FUNCTION spGetResuOperaPorPeriodo(p_mes varchar, p_periodo varchar)
RETURNS TABLE ("Fecha" date, "Tipo" varchar, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.fechaoperacion::date, o.tipo, sum(o.monto) FROM operaciones o
        WHERE date_part('month', o.fechaoperacion) = p_mes::int AND date_part('year', o.fechaoperacion) = p_periodo::int
          AND coalesce(o.estado, '') <> 'ANULADO'
        GROUP BY 1, 2 ORDER BY 1, 2 DESC;
END $$;

-- The month's operations added up per operation type: income adds, expense subtracts.
CREATE OR REPLACE FUNCTION spGetResuPorTipoOperaPerMes(p_mes varchar, p_periodo varchar)
RETURNS TABLE ("TipoOperacion" varchar, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.tipooperacion, sum(CASE WHEN o.tipo = 'INGRESO' THEN o.monto ELSE -o.monto END) FROM operaciones o
        WHERE date_part('month', o.fechaoperacion) = p_mes::int AND date_part('year', o.fechaoperacion) = p_periodo::int
          AND coalesce(o.estado, '') <> 'ANULADO'
        GROUP BY 1 ORDER BY 1;
END $$;

-- The month's operations added up per payment method: income adds, expense subtracts.
CREATE OR REPLACE FUNCTION spGetResuPorFormaPagoPerMes(p_mes varchar, p_periodo varchar)
RETURNS TABLE ("FormaPago" varchar, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.formapago, sum(CASE WHEN o.tipo = 'INGRESO' THEN o.monto ELSE -o.monto END) FROM operaciones o
        WHERE date_part('month', o.fechaoperacion) = p_mes::int AND date_part('year', o.fechaoperacion) = p_periodo::int
          AND coalesce(o.estado, '') <> 'ANULADO'
        GROUP BY 1 ORDER BY 1;
END $$;

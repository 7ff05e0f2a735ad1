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

-- The alternative company name an establishment prints on its cash closings ('' when it has none).
CREATE OR REPLACE FUNCTION spdatoEmpresaAlterno(p_codigoalmacen varchar)
RETURNS TABLE ("NombreEmpresaAlterno" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT coalesce(a.nombreempresaalterno, '')::varchar FROM almacen a WHERE a.codigoalmacen = p_codigoalmacen;
END $$;

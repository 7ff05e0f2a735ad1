-- Procedures called by BusinessLayer.BlProyecto
CREATE OR REPLACE FUNCTION spAddProyecto(p_codproyecto varchar, p_nombreproyecto varchar, p_montoreferencial numeric,
    p_fechainicio timestamp, p_fechafin timestamp, p_supervisor varchar, p_ejecutor varchar, p_estado varchar, p_estadopago varchar)
RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO proyecto (codproyecto, nombreproyecto, montoreferencial, fechainicio, fechafin, supervisor, ejecutor, estado, estadopago)
        VALUES (p_codproyecto, p_nombreproyecto, p_montoreferencial, p_fechainicio, p_fechafin, p_supervisor, p_ejecutor, p_estado,
        p_estadopago);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateProyecto(p_codproyecto varchar, p_nombreproyecto varchar, p_montoreferencial numeric,
    p_fechainicio timestamp, p_fechafin timestamp, p_supervisor varchar, p_ejecutor varchar, p_estado varchar, p_estadopago varchar)
RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE proyecto SET nombreproyecto = p_nombreproyecto, montoreferencial = p_montoreferencial, fechainicio = p_fechainicio,
        fechafin = p_fechafin, supervisor = p_supervisor, ejecutor = p_ejecutor, estado = p_estado, estadopago = p_estadopago
        WHERE codproyecto = p_codproyecto;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spFillProyecto(p_textobuscar varchar)
RETURNS TABLE ("CodProyecto" varchar, "NombreProyecto" varchar, "MontoReferencial" numeric, "FechaInicio" timestamp,
    "FechaFin" timestamp, "Supervisor" varchar, "Ejecutor" varchar, "Estado" varchar, "EstadoPago" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codproyecto, p.nombreproyecto, p.montoreferencial, p.fechainicio, p.fechafin, p.supervisor, p.ejecutor,
        p.estado, p.estadopago FROM proyecto p
        WHERE p.codproyecto || ' ' || coalesce(p.nombreproyecto, '') ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY p.fechainicio DESC, p.codproyecto;
END $$;

-- Projects (all when the code is empty) with their months, income, expenses and invoiced expenses.
CREATE OR REPLACE FUNCTION spGetEjecucionProyecto(p_codproyecto varchar)
RETURNS TABLE ("CODIGO" varchar, "PROYECTO" varchar, "REFERENCIAL" numeric, "ESTADO" varchar, "ESTADOPAGO" varchar,
    "SUPERVISOR" varchar, "EJECUTOR" varchar, "INICIO" varchar, "FIN" varchar, "MES" int, "INGRESOS" numeric, "EGRESOS" numeric,
    "GASTOFACT" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codproyecto, p.nombreproyecto, p.montoreferencial, p.estado, p.estadopago, p.supervisor, p.ejecutor,
        to_char(p.fechainicio, 'DD/MM/YYYY')::varchar, to_char(p.fechafin, 'DD/MM/YYYY')::varchar,
        ((extract(year FROM p.fechafin) - extract(year FROM p.fechainicio)) * 12
            + extract(month FROM p.fechafin) - extract(month FROM p.fechainicio) + 1)::int,
        coalesce(sum(o.monto) FILTER (WHERE o.tipo = 'INGRESO'), 0),
        coalesce(sum(o.monto) FILTER (WHERE o.tipo = 'EGRESO'), 0),
        coalesce(sum(o.monto) FILTER (WHERE o.tipo = 'EGRESO' AND coalesce(o.nrofact, '') <> ''), 0)
        FROM proyecto p LEFT JOIN operaciones o ON o.codproyecto = p.codproyecto AND coalesce(o.estado, '') <> 'ANULADO'
        WHERE coalesce(p_codproyecto, '') = '' OR p.codproyecto = p_codproyecto
        GROUP BY p.codproyecto ORDER BY p.fechainicio DESC, p.codproyecto;
END $$;

-- The project's operations; expenses come negative.
CREATE OR REPLACE FUNCTION spGetOperacionesProyecto(p_codproyecto varchar)
RETURNS TABLE ("CODIGO" int, "CONCEPTO" varchar, "TIPO" varchar, "MONTO" numeric, "OPERACION" varchar, "FECHA" timestamp,
    "CAJA" varchar, "CodOpe" varchar, "Facturado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.idoperacion, coalesce(o.concepto, o.detalle), o.tipo,
        CASE WHEN o.tipo = 'EGRESO' THEN -o.monto ELSE o.monto END,
        coalesce(o.tipooperacion, t.nombretipooperacion), o.fechaoperacion, c.nombrecaja, o.codigotipooperacion,
        (CASE WHEN coalesce(o.nrofact, '') <> '' THEN 'S' ELSE 'N' END)::varchar
        FROM operaciones o LEFT JOIN tipooperacion t ON t.codigotipooperacion = o.codigotipooperacion
        LEFT JOIN cajachica c ON c.idcajachica = o.idcajachica
        WHERE o.codproyecto = p_codproyecto AND coalesce(o.estado, '') <> 'ANULADO' ORDER BY o.fechaoperacion, o.idoperacion;
END $$;

-- Fees paid for the project: its expenses of the fee concept, one row per payment.
CREATE OR REPLACE FUNCTION spGetHonorariosProyecto(p_codproyecto varchar, p_codtipoopehonor varchar)
RETURNS TABLE ("PERSONAL" varchar, "CARGO" varchar, "UNIDAD" varchar, "CANT" int, "MONTO" numeric, "CANTEXTRA" int,
    "MONTOEXTRA" numeric, "SUBTOTAL" numeric, "TOTAL" numeric, "PAGADO" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT coalesce(o.proveedor, o.responsable), ''::varchar, 'SERVICIO'::varchar, 1, o.monto, 0, 0::numeric, o.monto,
        o.monto, o.monto
        FROM operaciones o WHERE o.codproyecto = p_codproyecto AND o.codigotipooperacion = p_codtipoopehonor
          AND coalesce(o.estado, '') <> 'ANULADO' ORDER BY o.fechaoperacion, o.idoperacion;
END $$;

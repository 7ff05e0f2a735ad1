-- Procedures called by BusinessLayer.BlFichaGasto
CREATE OR REPLACE FUNCTION spGetFichaGasto(p_codfichagasto varchar)
RETURNS TABLE ("CodFichaGasto" varchar, "Monto" numeric, "Devolucion" numeric, "FechaEmision" timestamp, "Nombres" varchar,
    "Apellidos" varchar, "Observacion" varchar, "EstadoEnvio" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.codfichagasto, f.monto, f.devolucion, f.fechaemision, e.nombres, e.apellidos, f.observacion, f.estadoenvio
        FROM fichagasto f LEFT JOIN empleado e ON e.idempleado = f.idempleado WHERE f.codfichagasto = p_codfichagasto;
END $$;

-- Expense sheets issued in the period with what was spent on them (0 = every employee).
CREATE OR REPLACE FUNCTION spFillFichaGasto(p_desde timestamp, p_hasta timestamp, p_idempleado int)
RETURNS TABLE ("CodFichaGasto" varchar, "FechaEmision" timestamp, "Responsable" varchar, "Monto" numeric, "Gastado" numeric,
    "Devolucion" numeric, "Observacion" varchar, "EstadoEnvio" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.codfichagasto, f.fechaemision, concat_ws(' ', e.nombres, e.apellidos)::varchar, f.monto,
        (SELECT coalesce(sum(o.monto), 0) FROM operaciones o WHERE o.codfichagasto = f.codfichagasto AND coalesce(o.estado, '') <> 'ANULADO'),
        f.devolucion, f.observacion, f.estadoenvio
        FROM fichagasto f LEFT JOIN empleado e ON e.idempleado = f.idempleado
        WHERE f.fechaemision::date BETWEEN p_desde::date AND p_hasta::date AND (p_idempleado = 0 OR f.idempleado = p_idempleado)
        ORDER BY f.fechaemision, f.codfichagasto;
END $$;

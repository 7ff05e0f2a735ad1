-- Procedures called by BusinessLayer.BlFichaGasto
CREATE OR REPLACE FUNCTION spGetFichaGasto(p_codfichagasto varchar)
RETURNS TABLE ("CodFichaGasto" varchar, "Monto" numeric, "Devolucion" numeric, "FechaEmision" timestamp, "Nombres" varchar,
    "Apellidos" varchar, "Observacion" varchar, "EstadoEnvio" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.codfichagasto, f.monto, f.devolucion, f.fechaemision, e.nombres, e.apellidos, f.observacion, f.estadoenvio
        FROM fichagasto f LEFT JOIN empleado e ON e.idempleado = f.idempleado WHERE f.codfichagasto = p_codfichagasto;
END $$;

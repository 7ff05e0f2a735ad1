-- Procedures called by BusinessLayer.BlDiasCuotas (days between a credit sale's instalments)
CREATE OR REPLACE FUNCTION spGetAllDiasCuotas()
RETURNS TABLE ("id_dias_cuotas" int, "descripcion" varchar, "dias" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.id_dias_cuotas, d.descripcion, d.dias FROM dias_cuotas d WHERE d.estado ORDER BY d.dias;
END $$;

CREATE OR REPLACE FUNCTION spGetDiasCuotas(p_id_dias_cuotas int)
RETURNS TABLE ("id_dias_cuotas" int, "descripcion" varchar, "dias" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.id_dias_cuotas, d.descripcion, d.dias FROM dias_cuotas d WHERE d.id_dias_cuotas = p_id_dias_cuotas;
END $$;

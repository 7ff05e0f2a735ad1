-- Procedures called by BusinessLayer.BlCuotas (how many instalments a credit sale takes)
CREATE OR REPLACE FUNCTION spGetAllCuotas()
RETURNS TABLE ("id_cuotas" int, "descripcion" varchar, "cantidad" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.id_cuotas, c.descripcion, c.cantidad FROM cuotas c WHERE c.estado ORDER BY c.cantidad;
END $$;

CREATE OR REPLACE FUNCTION spGetCuotas(p_id_cuotas int)
RETURNS TABLE ("id_cuotas" int, "descripcion" varchar, "cantidad" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.id_cuotas, c.descripcion, c.cantidad FROM cuotas c WHERE c.id_cuotas = p_id_cuotas;
END $$;

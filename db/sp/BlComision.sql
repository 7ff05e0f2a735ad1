-- Procedures called by BusinessLayer.BlComision
-- Sellers' bonuses: each seller with goals in the establishment (all when empty; every seller when 0), what they sold there in
-- the period, its projection to the period's end, the achievement of the base goal and the bonus earned: the highest
-- valorcomision of the seller's goals whose porcentajemeta % the sales reach.
CREATE OR REPLACE FUNCTION spRepComisiones(p_desde timestamp, p_hasta timestamp, p_codestablecimiento varchar, p_idvendedor int)
RETURNS TABLE ("VENDEDOR" varchar, "ESTABLECIMIENTO" varchar, "MONTO" numeric, "OPERACIONES" bigint, "VALOR_PROMEDIO" numeric,
    "META" numeric, "PROYECCION" numeric, "LOGRO" numeric, "BONO" numeric)
LANGUAGE plpgsql AS $$
DECLARE v_dias int := p_hasta::date - p_desde::date + 1;
    v_pasados int := least(greatest(current_date - p_desde::date + 1, 1), v_dias);
BEGIN
    RETURN QUERY SELECT trim(concat_ws(' ', e.nombres, e.apellidos))::varchar, a.nombrealmacen, x.monto, x.n,
        CASE WHEN x.n > 0 THEN round(x.monto / x.n, 2) ELSE 0 END, c.meta, round(x.monto / v_pasados * v_dias, 2),
        CASE WHEN c.meta > 0 THEN round(x.monto / c.meta * 100, 2) ELSE 0 END,
        coalesce((SELECT max(b.valorcomision) FROM comision b WHERE b.idvendedor = c.idvendedor AND b.codestablecimiento = c.codestablecimiento
            AND x.monto >= b.meta * coalesce(b.porcentajemeta, 100) / 100), 0)
        FROM (SELECT DISTINCT ON (idvendedor, codestablecimiento) * FROM comision WHERE idvendedor > 0
            ORDER BY idvendedor, codestablecimiento, (isbase = 'S') DESC, meta) c
        JOIN empleado e ON e.idempleado = c.idvendedor LEFT JOIN almacen a ON a.codigoalmacen = c.codestablecimiento
        CROSS JOIN LATERAL (SELECT coalesce(sum(v.total), 0) AS monto, count(v.idventa) AS n FROM venta v WHERE v.idvendedor = c.idvendedor
            AND v.codigoalmacen = c.codestablecimiento AND v.estado = 'H' AND v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date) x
        WHERE (coalesce(p_codestablecimiento, '') = '' OR c.codestablecimiento = p_codestablecimiento)
          AND (coalesce(p_idvendedor, 0) = 0 OR c.idvendedor = p_idvendedor)
        ORDER BY 1;
END $$;

-- Procedures called by BusinessLayer.BlDeudorAcreedor
CREATE OR REPLACE FUNCTION spFillDeudorAcreedor(p_nombres varchar)
RETURNS TABLE ("IdDeudorAcreedor" int, "Nombres" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.iddeudoracreedor, d.nombres, d.estado FROM deudoracreedor d
        WHERE d.nombres ILIKE '%' || coalesce(p_nombres, '') || '%' ORDER BY d.nombres;
END $$;

-- What the debtor owes up to the date: the money given to him (expenses) less what he returned (income); negative = owed to him.
CREATE OR REPLACE FUNCTION spGetDeudaDeuAcre(p_iddeudoracreedor int, p_hasta timestamp)
RETURNS TABLE ("Deuda" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT coalesce(sum(CASE WHEN o.tipo = 'EGRESO' THEN o.monto ELSE -o.monto END), 0) FROM operaciones o
        WHERE o.iddeudoracreedor = p_iddeudoracreedor AND o.fechaoperacion::date <= p_hasta::date
          AND coalesce(o.estado, '') NOT IN ('D', 'ANULADO');
END $$;

CREATE OR REPLACE FUNCTION spGetOperacionesDeudorAcreedor(p_desde timestamp, p_hasta timestamp, p_iddeudoracreedor int)
RETURNS TABLE ("IdOperacion" int, "Fecha" timestamp, "Tipo" varchar, "Concepto" varchar, "Monto" numeric, "FormaPago" varchar,
    "Caja" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.idoperacion, o.fechaoperacion, o.tipo, o.concepto, o.monto, o.formapago, c.nombrecaja
        FROM operaciones o LEFT JOIN cajabanco c ON c.idcajabanco = o.idcajabanco
        WHERE o.iddeudoracreedor = p_iddeudoracreedor AND o.fechaoperacion::date BETWEEN p_desde::date AND p_hasta::date
          AND coalesce(o.estado, '') NOT IN ('D', 'ANULADO')
        ORDER BY o.fechaoperacion, o.idoperacion;
END $$;

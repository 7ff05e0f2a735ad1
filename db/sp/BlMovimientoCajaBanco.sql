-- Procedures called by BusinessLayer.BlMovimientoCajaBanco (a transfer from one cash box or account to another)
-- addMovimientoCajaBanco: an empty code takes the next one (MCB + 8 digits).
CREATE OR REPLACE FUNCTION spAddMovimientoCajaBanco(p_codigomovcb varchar, p_idcajabanco int, p_concepto varchar, p_tipo varchar,
    p_monto numeric, p_documento varchar, p_fechaoperacion timestamp, p_fecharegistro timestamp, p_fechamodificacion timestamp,
    p_responsable varchar, p_observacion varchar, p_idcajabancodestino int, p_idcajachica int, p_codigotipooperacion varchar,
    p_idformapago int, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO movimientocajabanco VALUES (coalesce(nullif(p_codigomovcb, ''), 'MCB' || lpad(nextval('movimientocajabanco_seq')::text, 8, '0')),
        p_idcajabanco, p_concepto, p_tipo, p_monto, p_documento, p_fechaoperacion, p_fecharegistro, p_fechamodificacion,
        p_responsable, p_observacion, p_idcajabancodestino, p_idcajachica, p_codigotipooperacion, p_idformapago, p_estado);
    RETURN 1;
END $$;

-- Transfers whose code, concept or cash boxes contain the text.
CREATE OR REPLACE FUNCTION spFillMovimientoCajaBanco(p_textobuscar varchar)
RETURNS TABLE ("CodigoMovCB" varchar, "Fecha" timestamp, "Origen" varchar, "Destino" varchar, "Concepto" varchar, "Monto" numeric,
    "Responsable" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.codigomovcb, m.fechaoperacion, o.nombrecaja, d.nombrecaja, m.concepto, m.monto, m.responsable, m.estado
        FROM movimientocajabanco m LEFT JOIN cajabanco o ON o.idcajabanco = m.idcajabanco
        LEFT JOIN cajabanco d ON d.idcajabanco = m.idcajabancodestino
        WHERE concat_ws(' ', m.codigomovcb, m.concepto, o.nombrecaja, d.nombrecaja) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY m.fechaoperacion DESC, m.codigomovcb DESC;
END $$;

-- Procedures called by BusinessLayer.BlNotaCredito
-- addNotaCredito: registers a credit note and gives back its new code (NC + 8 digits) as the OUTPUT value; moves the
-- document's correlative on.
CREATE OR REPLACE FUNCTION spAddNotaCredito(INOUT p_codnotacredito varchar, p_coddocumento varchar, p_seriedoc varchar,
    p_nrodoc varchar, p_codigomovimiento varchar, p_idcliente int, p_monto numeric, p_noafecto numeric, p_estado varchar,
    p_estadonota varchar, p_reponsable varchar, p_fechaemision timestamp, p_fecharegistro timestamp,
    p_codestablecimiento varchar, p_periodo varchar, p_idtiponotacredito int, p_glosa varchar, p_codigoventa varchar,
    p_idfactura int, p_cobronota numeric)
LANGUAGE plpgsql AS $$
BEGIN
    p_codnotacredito := 'NC' || lpad(nextval('notacredito_seq')::text, 8, '0');
    INSERT INTO notacredito VALUES (p_codnotacredito, p_coddocumento, p_seriedoc, p_nrodoc, p_codigomovimiento, p_idcliente,
        p_monto, p_noafecto, p_estado, p_estadonota, p_reponsable, p_fechaemision, p_fecharegistro, p_codestablecimiento,
        p_periodo, p_idtiponotacredito, p_glosa, p_codigoventa, p_idfactura, p_cobronota);
    IF p_nrodoc ~ '^[0-9]+$' THEN
        UPDATE documentocorrelativo SET emitidos = greatest(emitidos, p_nrodoc::int)
            WHERE coddocumento = p_coddocumento AND serieactual = p_seriedoc AND codestablecimiento = p_codestablecimiento;
    END IF;
END $$;

-- A sale's payment taken from the not-applied amount of the client's credit note:
-- the OUTPUT value is what remains not applied (0 when the client has no such note).
CREATE OR REPLACE FUNCTION sp_nota_credito_modificar_no_afecto_registro_cobro_venta(INOUT p_idcliente double precision,
    p_codnotacredito varchar, p_monto double precision)
LANGUAGE plpgsql AS $$
DECLARE resto numeric;
BEGIN
    UPDATE notacredito SET noafecto = noafecto - p_monto::numeric
        WHERE codnotacredito = p_codnotacredito AND idcliente = p_idcliente
        RETURNING noafecto INTO resto;
    p_idcliente := coalesce(resto, 0);
END $$;

-- The note with its type's SUNAT code (cod: 01 annulment, 07 return, ...).
CREATE OR REPLACE FUNCTION spGetNotaCredito(p_codnotacredito varchar)
RETURNS TABLE ("CodNotaCredito" varchar, cod varchar, "Monto" numeric, "Glosa" varchar, external_id varchar, link_pdf varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT n.codnotacredito, lpad(n.idtiponotacredito::text, 2, '0')::varchar, n.monto, n.glosa, n.external_id, n.link_pdf
        FROM notacredito n WHERE n.codnotacredito = p_codnotacredito;
END $$;

-- Stores the e-invoicing service's answer for the note.
CREATE OR REPLACE FUNCTION spEnviadoSunatNotaCredito(p_codnotacredito varchar, p_external_id varchar, p_link_pdf varchar, p_hash varchar)
RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE notacredito SET external_id = p_external_id, link_pdf = p_link_pdf, hash = p_hash, estadonota = 'ENVIADA'
        WHERE codnotacredito = p_codnotacredito;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Marks the invoice as having a credit or debit note.
CREATE OR REPLACE FUNCTION spUpdateFacturaNotaCreditoDebito(p_idfactura int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE facturaventa SET notacreditodebito = 'S' WHERE idfactura = p_idfactura;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spFillNotaCredito(p_fecha varchar, p_desde timestamp, p_hasta timestamp, p_textobuscar varchar,
    p_estadonota varchar, p_codnotacredito varchar, p_codestablecimiento varchar)
RETURNS TABLE ("CodNotaCredito" varchar, "Documento" varchar, "IdCliente" int, "Cliente" varchar, "FechaEmision" timestamp,
    "Monto" numeric, "Cobrado" numeric, "Saldo" numeric, "CodigoVenta" varchar, "EstadoNota" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT n.codnotacredito, concat_ws('-', n.seriedoc, n.nrodoc)::varchar, n.idcliente,
        trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar, n.fechaemision, n.monto, coalesce(n.cobronota, 0),
        n.monto - coalesce(n.cobronota, 0), n.codigoventa, n.estadonota
        FROM notacredito n LEFT JOIN cliente c ON c.idcliente = n.idcliente
        WHERE coalesce(n.codestablecimiento, p_codestablecimiento) = p_codestablecimiento
          AND (coalesce(p_estadonota, '') = '' OR n.estadonota = p_estadonota)
          AND (coalesce(p_codnotacredito, '') = '' OR n.codnotacredito = p_codnotacredito)
          AND (p_fecha <> 'S' OR n.fechaemision::date BETWEEN p_desde::date AND p_hasta::date)
          AND (n.codnotacredito || ' ' || concat_ws('-', n.seriedoc, n.nrodoc) || ' ' || concat_ws(' ', c.nombres, c.apellidop, c.apellidom))
              ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY n.fechaemision, n.codnotacredito;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoNotaCredito(p_codnotacredito varchar, p_estadonota varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE notacredito SET estadonota = p_estadonota WHERE codnotacredito = p_codnotacredito;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoNotaCreditoxRebaja(p_codnotacredito varchar, p_estadonota varchar, p_cobronota numeric)
RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE notacredito SET cobronota = coalesce(cobronota, 0) + p_cobronota,
        estadonota = CASE WHEN coalesce(cobronota, 0) + p_cobronota >= monto THEN p_estadonota ELSE estadonota END
        WHERE codnotacredito = p_codnotacredito;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

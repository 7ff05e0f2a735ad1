-- Procedures called by BusinessLayer.BlCotizacion
-- addCotizacion: a quotation; its number is its id (8 digits) when none is given. The new id is the OUTPUT value.
CREATE OR REPLACE FUNCTION spAddCotizacion(INOUT p_idcotizacion int, p_nro varchar, p_periodo varchar, p_fecharegistro timestamp,
    p_fechaoperacion timestamp, p_idcliente int, p_codestablecimiento varchar, p_idcajachica int, p_estado varchar, p_igv numeric,
    p_total numeric, p_dscto numeric, p_tipodscto varchar, p_idmoneda int, p_tipocambio numeric, p_idvendedor int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO cotizacion (nro, periodo, fecharegistro, fechaoperacion, idcliente, codestablecimiento, idcajachica, estado, igv, total,
        dscto, tipodscto, idmoneda, tipocambio, idvendedor)
    VALUES (p_nro, p_periodo, p_fecharegistro, p_fechaoperacion, p_idcliente, p_codestablecimiento, p_idcajachica, p_estado, p_igv,
        p_total, p_dscto, p_tipodscto, p_idmoneda, p_tipocambio, p_idvendedor)
    RETURNING idcotizacion INTO p_idcotizacion;
    UPDATE cotizacion SET nro = lpad(p_idcotizacion::text, 8, '0') WHERE idcotizacion = p_idcotizacion AND coalesce(nro, '') = '';
END $$;

CREATE OR REPLACE FUNCTION spUpdateCotizacion(p_idcotizacion int, p_nro varchar, p_periodo varchar, p_fecharegistro timestamp,
    p_fechaoperacion timestamp, p_idcliente int, p_codestablecimiento varchar, p_idcajachica int, p_estado varchar, p_igv numeric,
    p_total numeric, p_dscto numeric, p_tipodscto varchar, p_idmoneda int, p_tipocambio numeric) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE cotizacion SET nro = coalesce(nullif(p_nro, ''), nro), periodo = p_periodo, fechaoperacion = p_fechaoperacion,
        idcliente = p_idcliente, estado = p_estado, igv = p_igv, total = p_total, dscto = p_dscto, tipodscto = p_tipodscto,
        idmoneda = p_idmoneda, tipocambio = p_tipocambio
        WHERE idcotizacion = p_idcotizacion;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Drops the lines of a quotation before writing them again; no count (as SET NOCOUNT ON) when it had none.
CREATE OR REPLACE FUNCTION spDeleteDetalleCotizacion(p_idcotizacion int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    DELETE FROM detallecotizacion WHERE idcotizacion = p_idcotizacion;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN nullif(n, 0);
END $$;

-- Quotations of the dates (of the cash box when p_idcajachica is not 0) whose customer or number has the text.
CREATE OR REPLACE FUNCTION spFillCotizacion(p_tipo int, p_textobuscar varchar, p_fechadesde timestamp, p_fechahasta timestamp,
    p_idcajachica int)
RETURNS TABLE ("IdCotizacion" int, "Nro" varchar, "Fecha" timestamp, "Cliente" varchar, "Total" numeric, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT q.idcotizacion, q.nro, q.fechaoperacion, trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar,
        q.total, q.estado
        FROM cotizacion q LEFT JOIN cliente c ON c.idcliente = q.idcliente
        WHERE q.fechaoperacion::date BETWEEN p_fechadesde::date AND p_fechahasta::date
          AND (coalesce(p_idcajachica, 0) = 0 OR q.idcajachica = p_idcajachica)
          AND (concat_ws(' ', c.nombres, c.apellidop, c.apellidom) || ' ' || q.nro) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY q.idcotizacion DESC;
END $$;

CREATE OR REPLACE FUNCTION spGetCotizacion(p_idcotizacion int)
RETURNS TABLE ("IdCotizacion" int, "Nro" varchar, "IdCliente" int, "Cliente" varchar, "FechaOperacion" timestamp, "Total" numeric,
    "Dscto" numeric, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT q.idcotizacion, q.nro, q.idcliente, trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar,
        q.fechaoperacion, q.total, q.dscto, q.estado
        FROM cotizacion q LEFT JOIN cliente c ON c.idcliente = q.idcliente WHERE q.idcotizacion = p_idcotizacion;
END $$;

-- The quotation document, one row per line (printed as a sale note).
CREATE OR REPLACE FUNCTION spPrintProforma(p_idcotizacion int)
RETURNS TABLE ("CodigoVenta" varchar, "AlContado" varchar, "FechaOperacion" timestamp, "SerieDoc" varchar, "NroDoc" varchar,
    "ACuenta" numeric, "Cliente" varchar, "NombreComercial" varchar, "Ruc" varchar, "Contacto" varchar, "Telefono" varchar,
    "NombreLugar" varchar, "Cantidad" numeric, "NombreTipoUM" varchar, "Descripcion" varchar, "PVenta" numeric,
    "Importe" numeric, "Observacion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT q.nro, 'PROFORMA'::varchar, q.fechaoperacion, 'COT'::varchar, q.nro, 0::numeric,
        trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar, c.nombrecomercial, coalesce(nullif(c.ruc, ''), c.dni)::varchar,
        ''::varchar, c.telefono, c.direccion, d.cantidad, 'UND'::varchar, d.descripcion, round(d.pventa, 2),
        round(d.cantidad * d.pventa, 2), ''::varchar
        FROM cotizacion q JOIN detallecotizacion d ON d.idcotizacion = q.idcotizacion LEFT JOIN cliente c ON c.idcliente = q.idcliente
        WHERE q.idcotizacion = p_idcotizacion ORDER BY d.iddetalle;
END $$;

-- Procedures called by BusinessLayer.BlFacturaVenta
-- addFacturaVenta: the invoice (or receipt) of one or more sales; moves the document's correlative on. The new id is the
-- OUTPUT value.
CREATE OR REPLACE FUNCTION spAddFacturaVenta(INOUT p_idfactura int, p_coddocumento varchar, p_serie varchar, p_nro varchar,
    p_estado varchar, p_estadofactura varchar, p_fechaemision timestamp, p_fecharegistro timestamp, p_idusuario int,
    p_codestablecimiento varchar, p_idcliente int, p_idclientefacturar int, p_codventa varchar, p_total numeric, p_isanticipo varchar,
    p_idrelacion varchar, p_tipoparanota varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO facturaventa (coddocumento, serie, nro, estado, estadofactura, fechaemision, fecharegistro, idusuario, codestablecimiento,
        idcliente, idclientefacturar, codventa, total, isanticipo, idrelacion, tipoparanota)
    VALUES (p_coddocumento, p_serie, p_nro, p_estado, p_estadofactura, p_fechaemision, p_fecharegistro, p_idusuario, p_codestablecimiento,
        p_idcliente, p_idclientefacturar, p_codventa, p_total, coalesce(p_isanticipo, 'N'), p_idrelacion, p_tipoparanota)
    RETURNING idfactura INTO p_idfactura;
    IF p_nro ~ '^[0-9]+$' THEN
        UPDATE documentocorrelativo SET emitidos = greatest(emitidos, p_nro::int)
            WHERE coddocumento = p_coddocumento AND serieactual = p_serie AND codestablecimiento = p_codestablecimiento;
    END IF;
END $$;

CREATE OR REPLACE FUNCTION spGetFacturaVentaSerieNro(p_serie varchar, p_nro varchar, p_coddocumento varchar,
    p_codestablecimiento varchar, p_codventa varchar)
RETURNS TABLE ("IdFactura" int, "IsAnticipo" varchar, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.isanticipo, f.total FROM facturaventa f
        WHERE f.serie = p_serie AND f.nro = p_nro AND f.coddocumento = p_coddocumento AND f.codestablecimiento = p_codestablecimiento
        ORDER BY f.idfactura DESC LIMIT 1;
END $$;

CREATE OR REPLACE FUNCTION spGetFactura(p_idfactura int)
RETURNS TABLE ("IdFactura" int, "CodDocumento" varchar, "NOMBREDOCUMENTO" varchar, "Serie" varchar, "Nro" varchar,
    "IdClienteFacturado" int, "Total" numeric, "CodigoVenta" varchar, "external_id" varchar, "LinkPdf" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.coddocumento, d.nombredocumento, f.serie, f.nro, f.idclientefacturar, f.total, f.codventa,
        f.external_id, f.link_pdf
        FROM facturaventa f LEFT JOIN documento d ON d.coddocumento = f.coddocumento WHERE f.idfactura = p_idfactura;
END $$;

-- The items of the latest invoice that holds the sale, as the electronic document takes them (prices with IGV: p_factor = 1 + IGV).
CREATE OR REPLACE FUNCTION spGetDetalleVentaFactElec(p_codventa varchar, p_factor numeric)
RETURNS TABLE ("ITEM_CODIGO_INTERNO" varchar, "ITEM_DESCRIPCION" varchar, "ITEM_CANTIDAD" int, "ITEM_VALOR_UNITARIO" numeric,
    "ITEM_PRECIO_UNITARIO" numeric, "ITEM_TOTAL_BASE_IGV" numeric, "ITEM_PORCENTAJE_IGV" numeric, "ITEM_TOTAL_IGV" numeric,
    "ITEM_TOTAL_IMPUESTOS" numeric, "ITEM_TOTAL_VALOR_ITEM" numeric, "ITEM_TOTAL_ITEM" numeric, "ITEM_BONIFICACION" boolean,
    "ITEM_DESCUENTO_ITEM" numeric, "ITEM_FACTOR" numeric, "ITEM_BASE" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT coalesce(d.codigoproducto, '')::varchar, coalesce(p.descripcion, d.codigoproducto)::varchar, round(d.cant)::int,
        round(d.preciofact / p_factor, 4), round(d.preciofact, 4), round(d.cant * d.preciofact / p_factor, 2), round((p_factor - 1) * 100, 2),
        round(d.cant * d.preciofact - d.cant * d.preciofact / p_factor, 2), round(d.cant * d.preciofact - d.cant * d.preciofact / p_factor, 2),
        round(d.cant * d.preciofact / p_factor, 2), round(d.cant * d.preciofact, 2), false, 0::numeric, 0::numeric,
        round(d.cant * d.preciofact / p_factor, 2)
        FROM detallefactventa d LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
        WHERE d.idfactura = (SELECT max(x.idfactura) FROM detallefactventa x WHERE x.codigoventa = p_codventa)
        ORDER BY d.iddetalle;
END $$;

-- The totals of the latest invoice that holds the sale (IGV of the sale).
CREATE OR REPLACE FUNCTION spGetTotalesVentaFactElec(p_codventa varchar)
RETURNS TABLE ("TOTAL_OPERACIONES_GRAVADA" numeric, "TOTAL_OPERACIONES_EXONERADA" numeric, "TOTAL_DESCUENTOS" numeric,
    "TOTAL_IGV" numeric, "TOTAL_IMPUESTOS" numeric, "TOTAL_VALOR" numeric, "SUBTOTAL_VENTA" numeric, "TOTAL_VENTA" numeric)
LANGUAGE plpgsql AS $$
DECLARE id int := (SELECT max(x.idfactura) FROM detallefactventa x WHERE x.codigoventa = p_codventa);
    factor numeric := 1 + coalesce((SELECT v.igv FROM venta v WHERE v.codigoventa = p_codventa), 0.18);
    total numeric := (SELECT round(sum(d.cant * d.preciofact), 2) FROM detallefactventa d WHERE d.idfactura = id);
BEGIN
    RETURN QUERY SELECT CASE WHEN factor > 1 THEN round(total / factor, 2) ELSE 0 END, CASE WHEN factor > 1 THEN 0 ELSE total END,
        0::numeric, round(total - total / factor, 2), round(total - total / factor, 2), round(total / factor, 2), total, total;
END $$;

-- Advance-payment invoices of the sale.
CREATE OR REPLACE FUNCTION spGetFacturaAnticipos(p_codventa varchar)
RETURNS TABLE ("IdFactura" int, "Serie" varchar, "Nro" varchar, "codigo_tipo_documento_anticipo" varchar, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.serie, f.nro, f.coddocumento, f.total FROM facturaventa f
        WHERE f.codventa = p_codventa AND f.isanticipo = 'S' AND f.estado <> 'D' ORDER BY f.idfactura;
END $$;

-- The answer of the electronic invoicing service: PDF link, its id, state and hash.
CREATE OR REPLACE FUNCTION spEnviadoSunat(p_idfactura int, p_url varchar, p_external_id varchar, p_estadoweb varchar, p_hash varchar)
RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n int;
BEGIN
    UPDATE facturaventa SET link_pdf = p_url, external_id = p_external_id, estadoweb = p_estadoweb, hash = p_hash,
        estadofactura = 'ENVIADO' WHERE idfactura = p_idfactura;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Invoices of the establishment (by emission dates when p_fecha is S) whose customer or number has the text.
CREATE OR REPLACE FUNCTION spFillFacturaVenta(p_fecha varchar, p_desde timestamp, p_hasta timestamp, p_textobuscar varchar,
    p_codestablecimiento varchar)
RETURNS TABLE ("IdFactura" int, "CodigoVenta" varchar, "CodDocumento" varchar, "Documento" varchar, "Serie" varchar, "Nro" varchar,
    "Fecha" timestamp, "IdClienteFacturado" int, "Cliente" varchar, "Total" numeric, "EstadoSunat" varchar, "LinkPdf" varchar,
    "external_id" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.codventa, f.coddocumento, d.nombredocumento, f.serie, f.nro, f.fechaemision, f.idclientefacturar,
        trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar, f.total, coalesce(f.estadoweb, 'PENDIENTE')::varchar,
        f.link_pdf, f.external_id
        FROM facturaventa f LEFT JOIN documento d ON d.coddocumento = f.coddocumento LEFT JOIN cliente c ON c.idcliente = f.idclientefacturar
        WHERE f.codestablecimiento = p_codestablecimiento AND f.estado <> 'D'
          AND (p_fecha <> 'S' OR f.fechaemision::date BETWEEN p_desde::date AND p_hasta::date)
          AND (concat_ws(' ', c.nombres, c.apellidop, c.apellidom, c.ruc, c.dni) || ' ' || f.serie || '-' || f.nro)
              ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY f.idfactura DESC;
END $$;

-- Sales of the dates with their invoice, if any: p_tipo 0 all, 1 invoiced, 2 not invoiced.
CREATE OR REPLACE FUNCTION spFillVentaFact(p_textobuscar varchar, p_tipo int, p_fechadesde timestamp, p_fechahasta timestamp,
    p_codestablecimiento varchar)
RETURNS TABLE ("CodigoVenta" varchar, "Fecha" timestamp, "Documento" varchar, "Cliente" varchar, "Total" numeric,
    "Facturada" varchar, "Factura" varchar, "EstadoSunat" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.codigoventa, v.fechaoperacion, (v.documento || ' ' || concat_ws('-', v.seriedoc, v.nrodoc))::varchar, v.cliente,
        v.total, (CASE WHEN v.facturacion = 'S' THEN 'SI' ELSE 'NO' END)::varchar, (f.serie || '-' || f.nro)::varchar, f.estadoweb
        FROM venta v LEFT JOIN facturaventa f ON f.idfactura = v.idfactura
        WHERE v.codestablecimiento = p_codestablecimiento AND v.estado = 'H'
          AND v.fechaoperacion::date BETWEEN p_fechadesde::date AND p_fechahasta::date
          AND (p_tipo = 0 OR (p_tipo = 1) = (coalesce(v.facturacion, 'N') = 'S'))
          AND (coalesce(v.cliente, '') || ' ' || concat_ws('-', v.seriedoc, v.nrodoc)) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY v.fechaoperacion;
END $$;

-- The invoice document, one row per item (ClassPrint.PrintFactVentaXVta).
CREATE OR REPLACE FUNCTION spPrintFactVentaXVta(p_idfactura int)
RETURNS TABLE ("Documento" varchar, "Serie" varchar, "Nro" varchar, "FechaEmision" timestamp, "Cliente" varchar, "Ruc" varchar,
    "Direccion" varchar, "Cantidad" numeric, "Descripcion" varchar, "PVenta" numeric, "Importe" numeric, "Total" numeric,
    "EstadoSunat" varchar, "LinkPdf" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.nombredocumento, f.serie, f.nro, f.fechaemision, trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar,
        coalesce(nullif(c.ruc, ''), c.dni)::varchar, c.direccion, x.cant, coalesce(p.descripcion, x.codigoproducto), round(x.preciofact, 2),
        round(x.cant * x.preciofact, 2), f.total, f.estadoweb, f.link_pdf
        FROM facturaventa f JOIN detallefactventa x ON x.idfactura = f.idfactura LEFT JOIN producto p ON p.codigoproducto = x.codigoproducto
        LEFT JOIN documento d ON d.coddocumento = f.coddocumento LEFT JOIN cliente c ON c.idcliente = f.idclientefacturar
        WHERE f.idfactura = p_idfactura ORDER BY x.iddetalle;
END $$;

-- Procedures called by BusinessLayer.BlFacturaVenta
-- addFacturaVenta: the invoice (or receipt) of one or more sales; moves the document's correlative on. The new id is the
-- OUTPUT value.
CREATE OR REPLACE FUNCTION spAddFacturaVenta(INOUT p_idfactura int, p_coddocumento varchar, p_serie varchar, p_nro varchar,
    p_estado varchar, p_estadofactura varchar, p_fechaemision timestamp, p_fecharegistro timestamp, p_idusuario int,
    p_codestablecimiento varchar, p_idcliente int, p_idclientefacturar int, p_codventa varchar, p_total numeric, p_isanticipo varchar,
    p_idrelacion varchar, p_tipoparanota varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO facturaventa (coddocumento, nombredocumento, serie, nro, estado, estadofactura, fechaemision, fecharegistro, idusuario,
        codestablecimiento, idcliente, idclientefacturado, codventa, total, isanticipo, idrelacion, tipoparanota)
    VALUES (p_coddocumento, (SELECT d.nombredocumento FROM documento d WHERE d.coddocumento = p_coddocumento), p_serie, p_nro, p_estado,
        p_estadofactura, p_fechaemision, p_fecharegistro, p_idusuario, p_codestablecimiento, p_idcliente, p_idclientefacturar, p_codventa,
        p_total, coalesce(p_isanticipo, 'N'), p_idrelacion, p_tipoparanota)
    RETURNING idfactura INTO p_idfactura;
    IF p_nro ~ '^[0-9]+$' THEN
        UPDATE documentocorrelativo SET emitidos = greatest(emitidos, p_nro::int)
            WHERE coddocumento = p_coddocumento AND serieactual = p_serie AND codestablecimiento = p_codestablecimiento;
    END IF;
END $$;

-- The document registered for the sale with this series and number.
CREATE OR REPLACE FUNCTION spGetFacturaVentaSerieNro(p_serie varchar, p_nro varchar, p_coddocumento varchar,
    p_codestablecimiento varchar, p_codventa varchar)
RETURNS TABLE ("IdFactura" int, "IsAnticipo" varchar, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.isanticipo, f.total FROM facturaventa f
        WHERE f.serie = p_serie AND f.nro = p_nro AND f.coddocumento = p_coddocumento AND f.codventa = p_codventa;
END $$;

CREATE OR REPLACE FUNCTION spGetFactura(p_idfactura int)
RETURNS TABLE ("IdFactura" int, "IdClienteFacturado" int, "Total" numeric, external_id varchar, "NOMBREDOCUMENTO" varchar,
    "Serie" varchar, "Nro" varchar, "CodVenta" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.idclientefacturado, f.total, f.external_id, f.nombredocumento, f.serie, f.nro, f.codventa
        FROM facturaventa f WHERE f.idfactura = p_idfactura;
END $$;

-- The lines of a document: those registered with the latest invoice that holds the sale (it may hold several sales),
-- or else the sale's own lines. Amounts include IGV; importe - descuento is what the line charges.
CREATE OR REPLACE FUNCTION lineas_factura_venta(p_codventa varchar)
RETURNS TABLE (codigoproducto varchar, descripcion varchar, cantidad numeric, pventa numeric, importe numeric, descuento numeric,
    bonificacion boolean, orden int)
LANGUAGE plpgsql AS $$
DECLARE id int := (SELECT max(x.idfactura) FROM detallefactventa x WHERE x.codigoventa = p_codventa);
BEGIN
    IF id IS NOT NULL THEN
        RETURN QUERY SELECT d.codigoproducto, coalesce(p.descripcion, d.codigoproducto), d.cant, d.preciofact, round(d.cant * d.preciofact, 2),
            0::numeric, false, d.iddetalle FROM detallefactventa d LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
            WHERE d.idfactura = id;
    ELSE
        RETURN QUERY SELECT d.codigoproducto, coalesce(nullif(d.descripcion, ''), p.descripcion)::varchar, d.cantidad, d.pventa, d.importe,
            d.descuento, d.bonificacion, d.iddetalleventa FROM detalleventa d LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
            WHERE d.codigoventa = p_codventa;
    END IF;
END $$;

-- The document's lines as the e-invoice items: prices include IGV (p_factor = 1 + IGV), values are without it.
CREATE OR REPLACE FUNCTION spGetDetalleVentaFactElec(p_codventa varchar, p_factor double precision)
RETURNS TABLE ("ITEM_CODIGO_INTERNO" varchar, "ITEM_DESCRIPCION" varchar, "ITEM_CANTIDAD" int, "ITEM_VALOR_UNITARIO" numeric,
    "ITEM_PRECIO_UNITARIO" numeric, "ITEM_TOTAL_BASE_IGV" numeric, "ITEM_PORCENTAJE_IGV" numeric, "ITEM_TOTAL_IGV" numeric,
    "ITEM_TOTAL_IMPUESTOS" numeric, "ITEM_TOTAL_VALOR_ITEM" numeric, "ITEM_TOTAL_ITEM" numeric, "ITEM_BONIFICACION" boolean,
    "ITEM_DESCUENTO_ITEM" numeric, "ITEM_FACTOR" numeric, "ITEM_BASE" numeric)
LANGUAGE plpgsql AS $$
DECLARE f numeric := p_factor;
BEGIN
    RETURN QUERY SELECT coalesce(d.codigoproducto, '')::varchar, d.descripcion, d.cantidad::int, round(d.pventa / f, 4), round(d.pventa, 4),
        round((d.importe - d.descuento) / f, 2), round((f - 1) * 100, 2), round((d.importe - d.descuento) - (d.importe - d.descuento) / f, 2),
        round((d.importe - d.descuento) - (d.importe - d.descuento) / f, 2), round((d.importe - d.descuento) / f, 2), d.importe - d.descuento,
        d.bonificacion, round(d.descuento / f, 2), CASE WHEN d.importe = 0 THEN 0 ELSE round(d.descuento / d.importe, 4) END,
        round(d.importe / f, 2)
    FROM lineas_factura_venta(p_codventa) d ORDER BY d.orden;
END $$;

-- Totals of the document for the e-invoice, with the IGV rate of the sale (without IGV: all exonerated).
CREATE OR REPLACE FUNCTION spGetTotalesVentaFactElec(p_codventa varchar)
RETURNS TABLE ("TOTAL_DESCUENTOS" numeric, "TOTAL_OPERACIONES_GRAVADA" numeric, "TOTAL_OPERACIONES_EXONERADA" numeric, "TOTAL_IGV" numeric,
    "TOTAL_IMPUESTOS" numeric, "TOTAL_VALOR" numeric, "SUBTOTAL_VENTA" numeric, "TOTAL_VENTA" numeric)
LANGUAGE plpgsql AS $$
DECLARE f numeric := 1 + coalesce((SELECT v.igv FROM venta v WHERE v.codigoventa = p_codventa), 0.18);
BEGIN
    RETURN QUERY SELECT round(sum(d.descuento) / f, 2), CASE WHEN f > 1 THEN round(sum(d.importe - d.descuento) / f, 2) ELSE 0 END,
        CASE WHEN f > 1 THEN 0 ELSE sum(d.importe - d.descuento) END,
        round(sum(d.importe - d.descuento) - sum(d.importe - d.descuento) / f, 2),
        round(sum(d.importe - d.descuento) - sum(d.importe - d.descuento) / f, 2),
        round(sum(d.importe - d.descuento) / f, 2), sum(d.importe - d.descuento), sum(d.importe - d.descuento)
    FROM lineas_factura_venta(p_codventa) d WHERE NOT d.bonificacion;
END $$;

-- The same totals when the company has no IGV: everything exonerated, values equal to prices.
CREATE OR REPLACE FUNCTION spGetTotalesVentaFactElecExonerado(p_codventa varchar)
RETURNS TABLE ("TOTAL_DESCUENTOS" numeric, "TOTAL_OPERACIONES_EXONERADA" numeric, "TOTAL_VALOR" numeric, "SUBTOTAL_VENTA" numeric,
    "TOTAL_VENTA" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT sum(d.descuento), sum(d.importe - d.descuento), sum(d.importe - d.descuento), sum(d.importe - d.descuento),
        sum(d.importe - d.descuento)
    FROM lineas_factura_venta(p_codventa) d WHERE NOT d.bonificacion;
END $$;

-- Advance-payment documents of the sale already sent.
CREATE OR REPLACE FUNCTION spGetFacturaAnticipos(p_codventa varchar)
RETURNS TABLE ("Serie" varchar, "Nro" varchar, "Total" numeric, codigo_tipo_documento_anticipo varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.serie, f.nro, f.total, (CASE WHEN f.nombredocumento ILIKE '%FACTURA%' THEN '02' ELSE '03' END)::varchar
        FROM facturaventa f WHERE f.codventa = p_codventa AND f.isanticipo = 'S' AND f.external_id IS NOT NULL;
END $$;

-- Stores the e-invoicing service's answer (PDF link, id, state, hash).
CREATE OR REPLACE FUNCTION spEnviadoSunat(p_idfactura int, p_url varchar, p_external_id varchar, p_estadoweb varchar, p_hash varchar)
RETURNS TABLE ("IdFactura" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY UPDATE facturaventa SET url = p_url, external_id = p_external_id, estadoweb = p_estadoweb, hash = p_hash
        WHERE idfactura = p_idfactura RETURNING idfactura;
END $$;

-- Invoices of the establishment (by emission dates when p_fecha is S) whose customer or number has the text.
CREATE OR REPLACE FUNCTION spFillFacturaVenta(p_fecha varchar, p_desde timestamp, p_hasta timestamp, p_textobuscar varchar,
    p_codestablecimiento varchar)
RETURNS TABLE ("IdFactura" int, "CodigoVenta" varchar, "CodDocumento" varchar, "Documento" varchar, "Serie" varchar, "Nro" varchar,
    "Fecha" timestamp, "IdClienteFacturado" int, "Cliente" varchar, "Total" numeric, "EstadoSunat" varchar, "LinkPdf" varchar,
    "external_id" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.codventa, f.coddocumento, f.nombredocumento, f.serie, f.nro, f.fechaemision, f.idclientefacturado,
        trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar, f.total, coalesce(f.estadoweb, 'PENDIENTE')::varchar,
        f.url, f.external_id
        FROM facturaventa f LEFT JOIN cliente c ON c.idcliente = f.idclientefacturado
        WHERE f.codestablecimiento = p_codestablecimiento AND coalesce(f.estado, 'H') <> 'D'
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

-- The printed document: header and lines (ClassPrint.PrintFactVentaXVta).
CREATE OR REPLACE FUNCTION spPrintFactVentaXVta(p_idfactura int)
RETURNS TABLE ("Documento" varchar, "Serie" varchar, "Nro" varchar, "FechaEmision" timestamp, "Cliente" varchar, "Ruc" varchar,
    "Dni" varchar, "Direccion" varchar, "Cantidad" numeric, "Descripcion" varchar, "PVenta" numeric, "Importe" numeric, "Total" numeric,
    "EstadoSunat" varchar, "Url" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.nombredocumento, f.serie, f.nro, f.fechaemision, trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar,
        c.ruc, c.dni, c.direccion, d.cantidad, d.descripcion, round(d.pventa, 2), d.importe - d.descuento, f.total, f.estadoweb, f.url
    FROM facturaventa f CROSS JOIN lineas_factura_venta(f.codventa) d LEFT JOIN cliente c ON c.idcliente = f.idclientefacturado
    WHERE f.idfactura = p_idfactura ORDER BY d.orden;
END $$;

-- The electronic document issued for the sale, if any.
CREATE OR REPLACE FUNCTION spGetFacturaCodigoVenta(p_codventa varchar)
RETURNS TABLE ("IdFactura" int, "CodDocumento" varchar, "Serie" varchar, "Nro" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.coddocumento, f.serie, f.nro FROM facturaventa f
        WHERE (f.codventa = p_codventa OR f.idfactura = (SELECT v.idfactura FROM venta v WHERE v.codigoventa = p_codventa))
          AND f.estado = 'H';
END $$;

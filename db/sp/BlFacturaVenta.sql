-- Procedures called by BusinessLayer.BlFacturaVenta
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

-- The sale's lines as the e-invoice items: prices include IGV (p_factor = 1 + IGV), values are without it.
CREATE OR REPLACE FUNCTION spGetDetalleVentaFactElec(p_codventa varchar, p_factor double precision)
RETURNS TABLE ("ITEM_CODIGO_INTERNO" varchar, "ITEM_DESCRIPCION" varchar, "ITEM_CANTIDAD" int, "ITEM_VALOR_UNITARIO" numeric,
    "ITEM_PRECIO_UNITARIO" numeric, "ITEM_TOTAL_BASE_IGV" numeric, "ITEM_PORCENTAJE_IGV" numeric, "ITEM_TOTAL_IGV" numeric,
    "ITEM_TOTAL_IMPUESTOS" numeric, "ITEM_TOTAL_VALOR_ITEM" numeric, "ITEM_TOTAL_ITEM" numeric, "ITEM_BONIFICACION" boolean,
    "ITEM_DESCUENTO_ITEM" numeric, "ITEM_FACTOR" numeric, "ITEM_BASE" numeric)
LANGUAGE plpgsql AS $$
DECLARE f numeric := p_factor;
BEGIN
    RETURN QUERY SELECT d.codigoproducto, d.descripcion, d.cantidad::int, round(d.pventa / f, 4), d.pventa,
        round((d.importe - d.descuento) / f, 2), round((f - 1) * 100, 2), round((d.importe - d.descuento) - (d.importe - d.descuento) / f, 2),
        round((d.importe - d.descuento) - (d.importe - d.descuento) / f, 2), round((d.importe - d.descuento) / f, 2), d.importe - d.descuento,
        d.bonificacion, round(d.descuento / f, 2), CASE WHEN d.importe = 0 THEN 0 ELSE round(d.descuento / d.importe, 4) END,
        round(d.importe / f, 2)
    FROM detalleventa d WHERE d.codigoventa = p_codventa ORDER BY d.iddetalleventa;
END $$;

-- Totals of the sale for the e-invoice, with the IGV rate of the sale.
CREATE OR REPLACE FUNCTION spGetTotalesVentaFactElec(p_codventa varchar)
RETURNS TABLE ("TOTAL_DESCUENTOS" numeric, "TOTAL_OPERACIONES_GRAVADA" numeric, "TOTAL_IGV" numeric, "TOTAL_IMPUESTOS" numeric,
    "TOTAL_VALOR" numeric, "SUBTOTAL_VENTA" numeric, "TOTAL_VENTA" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT round(sum(d.descuento) / (1 + v.igv), 2), round(sum(d.importe - d.descuento) / (1 + v.igv), 2),
        round(sum(d.importe - d.descuento) - sum(d.importe - d.descuento) / (1 + v.igv), 2),
        round(sum(d.importe - d.descuento) - sum(d.importe - d.descuento) / (1 + v.igv), 2),
        round(sum(d.importe - d.descuento) / (1 + v.igv), 2), sum(d.importe - d.descuento), sum(d.importe - d.descuento)
    FROM venta v JOIN detalleventa d ON d.codigoventa = v.codigoventa AND NOT d.bonificacion
    WHERE v.codigoventa = p_codventa GROUP BY v.igv;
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

-- The printed document: header and lines.
CREATE OR REPLACE FUNCTION spPrintFactVentaXVta(p_idfactura int)
RETURNS TABLE ("Documento" varchar, "Serie" varchar, "Nro" varchar, "Cliente" varchar, "Ruc" varchar, "Dni" varchar,
    "Cantidad" numeric, "Descripcion" varchar, "PVenta" numeric, "Importe" numeric, "Total" numeric, "EstadoSunat" varchar, "Url" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.nombredocumento, f.serie, f.nro, c.nombres, c.ruc, c.dni, d.cantidad, d.descripcion, d.pventa, d.importe,
        f.total, f.estadoweb, f.url
    FROM facturaventa f JOIN detalleventa d ON d.codigoventa = f.codventa LEFT JOIN cliente c ON c.idcliente = f.idclientefacturado
    WHERE f.idfactura = p_idfactura ORDER BY d.iddetalleventa;
END $$;

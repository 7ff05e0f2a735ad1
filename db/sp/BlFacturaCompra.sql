-- Procedures called by BusinessLayer.BlFacturaCompra (tipocompra N: goods received, O: purchase orders, V: sundry;
-- estadopago P pending, C paid; estado H valid, D annulled)
CREATE OR REPLACE FUNCTION spAddFacturaCompra(INOUT p_idfactura int, p_coddocumento varchar, p_serie varchar, p_nro varchar,
    p_idproveedor int, p_idcondpago int, p_vencimiento timestamp, p_idmoneda int, p_tipocambio numeric, p_fecha timestamp,
    p_fecharegistro timestamp, p_responsable varchar, p_idusuario int, p_fechamodifica timestamp, p_dias int,
    p_editprecios varchar, p_observacion varchar, p_tipocompra varchar, p_dscto numeric, p_estadopago varchar, p_estado varchar,
    p_total numeric, p_totalmonorig numeric, p_id_letra_factura int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO facturacompra (coddocumento, serie, nro, idproveedor, idcondpago, vencimiento, idmoneda, tipocambio, fecha,
        fecharegistro, responsable, idusuario, fechamodifica, dias, editprecios, observacion, tipocompra, dscto, estadopago, estado,
        total, totalmonorig, id_letra_factura)
    VALUES (p_coddocumento, p_serie, p_nro, p_idproveedor, p_idcondpago, p_vencimiento, p_idmoneda, p_tipocambio, p_fecha,
        p_fecharegistro, p_responsable, p_idusuario, p_fechamodifica, p_dias, p_editprecios, p_observacion, p_tipocompra, p_dscto,
        p_estadopago, p_estado, p_total, p_totalmonorig, p_id_letra_factura)
    RETURNING idfactura INTO p_idfactura;
END $$;

-- Updates the header; gives back the id (0 when there is no such document).
CREATE OR REPLACE FUNCTION spUpdateFacturaCompra(INOUT p_idfactura int, p_coddocumento varchar, p_serie varchar, p_nro varchar,
    p_idproveedor int, p_idcondpago int, p_vencimiento timestamp, p_idmoneda int, p_tipocambio numeric, p_fecha timestamp,
    p_fecharegistro timestamp, p_responsable varchar, p_idusuario int, p_fechamodifica timestamp, p_dias int,
    p_editprecios varchar, p_observacion varchar, p_tipocompra varchar, p_dscto numeric, p_estadopago varchar, p_estado varchar,
    p_total numeric, p_totalmonorig numeric)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE facturacompra SET coddocumento = p_coddocumento, serie = p_serie, nro = p_nro, idproveedor = p_idproveedor,
        idcondpago = p_idcondpago, vencimiento = p_vencimiento, idmoneda = p_idmoneda, tipocambio = p_tipocambio, fecha = p_fecha,
        responsable = p_responsable, idusuario = p_idusuario, fechamodifica = p_fechamodifica, dias = p_dias,
        editprecios = p_editprecios, observacion = p_observacion, tipocompra = p_tipocompra, dscto = p_dscto,
        estadopago = p_estadopago, estado = p_estado, total = p_total, totalmonorig = p_totalmonorig
        WHERE idfactura = p_idfactura;
    IF NOT FOUND THEN p_idfactura := 0; END IF;
END $$;

CREATE OR REPLACE FUNCTION spDeleteDetalleFactCompra(p_idfactura int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    DELETE FROM detallefacturacompra WHERE idfacturacompra = p_idfactura;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Valid purchase documents not paid yet (supplier or document containing the text), with what is paid and owed.
CREATE OR REPLACE FUNCTION spFillDocCompraPendPorProveedor(p_textobuscar varchar)
RETURNS TABLE ("IdFactura" int, "IdProveedor" int, "Proveedor" varchar, "Documento" varchar, "Fecha" timestamp,
    "Vencimiento" timestamp, "Total" numeric, "Pagado" numeric, "Saldo" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.idproveedor, p.razonsocial, concat_ws('-', f.serie, f.nro)::varchar, f.fecha, f.vencimiento,
        f.total, x.pagado, f.total - x.pagado
        FROM facturacompra f LEFT JOIN proveedor p ON p.idproveedor = f.idproveedor
        CROSS JOIN LATERAL (SELECT coalesce(sum(o.monto), 0) AS pagado FROM operaciones o WHERE o.idfacturacompra = f.idfactura
            AND o.tipo = 'EGRESO' AND coalesce(o.estado, '') NOT IN ('D', 'ANULADO')) x
        WHERE f.estadopago = 'P' AND f.estado = 'H'
          AND (coalesce(p.razonsocial, '') || ' ' || concat_ws('-', f.serie, f.nro)) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY f.vencimiento, f.idfactura;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoPagoFactCompra(p_idfactura int, p_estadopago varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE facturacompra SET estadopago = p_estadopago WHERE idfactura = p_idfactura;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Purchase documents whose supplier or number contains the text; tipo 0 only those dated between the two dates.
CREATE OR REPLACE FUNCTION spFillDocumentosCompra(p_textobuscar varchar, p_tipo int, p_desde timestamp, p_hasta timestamp)
RETURNS TABLE ("IdFactura" int, "TipoCompra" varchar, "Documento" varchar, "Proveedor" varchar, "Fecha" timestamp,
    "Total" numeric, "EstadoPago" varchar, "Estado" varchar, "Observacion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.tipocompra, concat_ws('-', f.serie, f.nro)::varchar, p.razonsocial, f.fecha, f.total,
        f.estadopago, f.estado, f.observacion
        FROM facturacompra f LEFT JOIN proveedor p ON p.idproveedor = f.idproveedor
        WHERE (coalesce(p.razonsocial, '') || ' ' || concat_ws('-', f.serie, f.nro)) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
          AND (p_tipo <> 0 OR f.fecha::date BETWEEN p_desde::date AND p_hasta::date)
        ORDER BY f.fecha, f.idfactura;
END $$;

CREATE OR REPLACE FUNCTION spGetFacturaCompra(p_idfactura int)
RETURNS TABLE ("IdFactura" int, "CodDocumento" varchar, "Serie" varchar, "Nro" varchar, "IdProveedor" int, "IdCondPago" int,
    "Vencimiento" timestamp, "IdMoneda" int, "TipoCambio" numeric, "Fecha" timestamp, "Dias" int, "EditPrecios" varchar,
    "Observacion" varchar, "TipoCompra" varchar, "Dscto" numeric, "EstadoPago" varchar, "Estado" varchar, "Total" numeric,
    "TotalMonOrig" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfactura, f.coddocumento, f.serie, f.nro, f.idproveedor, f.idcondpago, f.vencimiento, f.idmoneda,
        f.tipocambio, f.fecha, f.dias, f.editprecios, f.observacion, f.tipocompra, f.dscto, f.estadopago, f.estado, f.total,
        f.totalmonorig
        FROM facturacompra f WHERE f.idfactura = p_idfactura;
END $$;

-- Goods-received notes invoiced by the document.
CREATE OR REPLACE FUNCTION spGetNIPorFactCompra(p_idfactura int)
RETURNS TABLE ("CodigoMovimiento" varchar, "Fecha" timestamp, "Documento" varchar, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.codigomovimiento, m.fechaoperacion, concat_ws('-', m.seriedoc, m.nrodoc)::varchar, m.total
        FROM movimiento m WHERE m.idfacturacompra = p_idfactura ORDER BY m.codigomovimiento;
END $$;

-- Purchase orders invoiced by the document.
CREATE OR REPLACE FUNCTION spGetOCPorFactCompra(p_idfactura int)
RETURNS TABLE ("CodOrdenCompra" varchar, "Fecha" timestamp, "Glosa" varchar, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.codordencompra, o.fecha, o.glosa, o.total FROM ordencompra o WHERE o.idfactura = p_idfactura
        ORDER BY o.codordencompra;
END $$;

CREATE OR REPLACE FUNCTION spAnularFactCompra(p_idfactura int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE facturacompra SET estado = 'D' WHERE idfactura = p_idfactura;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Procedures called by BusinessLayer.BlOrdenCompra
CREATE OR REPLACE FUNCTION spUpdateEstadoOrdenOC(p_codordencompra varchar, p_estadoorden varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE ordencompra SET estadoorden = p_estadoorden WHERE codordencompra = p_codordencompra;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- AddOrdenCompra: registers the order and gives back its new code (OC + 8 digits).
CREATE OR REPLACE FUNCTION spAddOrdenCompra(INOUT p_codordencompra varchar, p_idproveedor int, p_codigoventa varchar,
    p_glosa varchar, p_fecha timestamp, p_responsable varchar, p_idusuario int, p_fecharegistro timestamp, p_estado varchar,
    p_estadoorden varchar, p_idmoneda int, p_tipocambio numeric, p_nota varchar, p_tiempoentrega int, p_total numeric,
    p_detalleincigv varchar, p_igv numeric, p_codestablecimiento varchar, p_serie varchar, p_nro varchar, p_horizontal varchar,
    p_puente varchar, p_diagonal varchar, p_vertical varchar, p_bisel varchar, p_facelado varchar, p_alt varchar)
LANGUAGE plpgsql AS $$
BEGIN
    p_codordencompra := 'OC' || lpad(nextval('ordencompra_seq')::text, 8, '0');
    INSERT INTO ordencompra (codordencompra, idproveedor, codigoventa, glosa, fecha, responsable, idusuario, fecharegistro, estado,
        estadoorden, idmoneda, tipocambio, nota, tiempoentrega, total, detalleincigv, igv, codestablecimiento, serie, nro,
        horizontal, puente, diagonal, vertical, bisel, facelado, alt)
    VALUES (p_codordencompra, p_idproveedor, nullif(p_codigoventa, ''), p_glosa, p_fecha, p_responsable, p_idusuario,
        p_fecharegistro, p_estado, p_estadoorden, p_idmoneda, p_tipocambio, p_nota, p_tiempoentrega, p_total, p_detalleincigv,
        p_igv, p_codestablecimiento, p_serie, p_nro, p_horizontal, p_puente, p_diagonal, p_vertical, p_bisel, p_facelado, p_alt);
END $$;

CREATE OR REPLACE FUNCTION spUpdateOrdenCompra(p_codordencompra varchar, p_idproveedor int, p_codigoventa varchar,
    p_glosa varchar, p_fecha timestamp, p_responsable varchar, p_idusuario int, p_fecharegistro timestamp, p_estado varchar,
    p_estadoorden varchar, p_idmoneda int, p_tipocambio numeric, p_nota varchar, p_tiempoentrega int, p_total numeric,
    p_detalleincigv varchar, p_igv numeric, p_codestablecimiento varchar, p_serie varchar, p_nro varchar, p_horizontal varchar,
    p_puente varchar, p_diagonal varchar, p_vertical varchar, p_bisel varchar, p_facelado varchar, p_alt varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE ordencompra SET idproveedor = p_idproveedor, codigoventa = nullif(p_codigoventa, ''), glosa = p_glosa, fecha = p_fecha,
        responsable = p_responsable, idusuario = p_idusuario, estado = p_estado, estadoorden = p_estadoorden, idmoneda = p_idmoneda,
        tipocambio = p_tipocambio, nota = p_nota, tiempoentrega = p_tiempoentrega, total = p_total, detalleincigv = p_detalleincigv,
        igv = p_igv, codestablecimiento = p_codestablecimiento, serie = p_serie, nro = p_nro, horizontal = p_horizontal,
        puente = p_puente, diagonal = p_diagonal, vertical = p_vertical, bisel = p_bisel, facelado = p_facelado, alt = p_alt
        WHERE codordencompra = p_codordencompra;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spDeleteDetalleOCPorCodigo(p_codordencompra varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    DELETE FROM detalleordencompra WHERE codordencompra = p_codordencompra;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spAnularOrdenCompra(p_codordencompra varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE ordencompra SET estado = 'D' WHERE codordencompra = p_codordencompra;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spSetIdFacturaCompraOrden(p_codordencompra varchar, p_idfactura int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE ordencompra SET idfactura = p_idfactura WHERE codordencompra = p_codordencompra;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Orders of the establishment whose code, supplier or gloss contains the text; tipo 0 only those dated between the two
-- dates; an empty order state takes any.
CREATE OR REPLACE FUNCTION spFillMantOrdenCompra(p_textobuscar varchar, p_tipo int, p_desde timestamp, p_hasta timestamp,
    p_estadoorden varchar, p_codestablecimiento varchar)
RETURNS TABLE ("CodOrdenCompra" varchar, "Fecha" timestamp, "Proveedor" varchar, "Glosa" varchar, "Total" numeric,
    "EstadoOrden" varchar, "Estado" varchar, "IdFactura" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.codordencompra, o.fecha, p.razonsocial, o.glosa, o.total, o.estadoorden, o.estado, o.idfactura
        FROM ordencompra o LEFT JOIN proveedor p ON p.idproveedor = o.idproveedor
        WHERE coalesce(o.codestablecimiento, p_codestablecimiento) = p_codestablecimiento
          AND (coalesce(p_estadoorden, '') = '' OR o.estadoorden = p_estadoorden)
          AND (p_tipo <> 0 OR o.fecha::date BETWEEN p_desde::date AND p_hasta::date)
          AND concat_ws(' ', o.codordencompra, p.razonsocial, o.glosa) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY o.fecha, o.codordencompra;
END $$;

-- Valid orders not invoiced yet (code or supplier containing the text).
CREATE OR REPLACE FUNCTION spFillOrdenCompraSinFact(p_textobuscar varchar)
RETURNS TABLE ("CodOrdenCompra" varchar, "Fecha" timestamp, "IdProveedor" int, "Proveedor" varchar, "Glosa" varchar, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.codordencompra, o.fecha, o.idproveedor, p.razonsocial, o.glosa, o.total
        FROM ordencompra o LEFT JOIN proveedor p ON p.idproveedor = o.idproveedor
        WHERE o.estado = 'H' AND coalesce(o.idfactura, 0) = 0
          AND concat_ws(' ', o.codordencompra, p.razonsocial) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY o.fecha, o.codordencompra;
END $$;

CREATE OR REPLACE FUNCTION spGetDatosOrdenCompra(p_codordencompra varchar)
RETURNS TABLE ("CodOrdenCompra" varchar, "IdProveedor" int, "Proveedor" varchar, "CodigoVenta" varchar, "Glosa" varchar,
    "Fecha" timestamp, "Estado" varchar, "EstadoOrden" varchar, "IdMoneda" int, "TipoCambio" numeric, "Nota" varchar,
    "TiempoEntrega" int, "Total" numeric, "DetalleIncIgv" varchar, "Igv" numeric, "Serie" varchar, "Nro" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.codordencompra, o.idproveedor, p.razonsocial, o.codigoventa, o.glosa, o.fecha, o.estado, o.estadoorden,
        o.idmoneda, o.tipocambio, o.nota, o.tiempoentrega, o.total, o.detalleincigv, o.igv, o.serie, o.nro
        FROM ordencompra o LEFT JOIN proveedor p ON p.idproveedor = o.idproveedor WHERE o.codordencompra = p_codordencompra;
END $$;

-- The order with its items, one row per item, for printing.
CREATE OR REPLACE FUNCTION spPrintOrdenCompra(p_codordencompra varchar)
RETURNS TABLE ("CodOrdenCompra" varchar, "Fecha" timestamp, "Proveedor" varchar, "Ruc" varchar, "Glosa" varchar,
    "CodigoProducto" varchar, "Descripcion" varchar, "Cantidad" numeric, "Precio" numeric, "Importe" numeric, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.codordencompra, o.fecha, p.razonsocial, p.ruc, o.glosa, d.codigoproducto, d.descripdetalle, d.cantidad,
        d.precio, d.cantidad * d.precio, o.total
        FROM ordencompra o LEFT JOIN proveedor p ON p.idproveedor = o.idproveedor
        JOIN detalleordencompra d ON d.codordencompra = o.codordencompra
        WHERE o.codordencompra = p_codordencompra ORDER BY d.iddetalle;
END $$;

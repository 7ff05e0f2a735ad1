-- Procedures called by BusinessLayer.BlOperaciones
-- Payments of sales received in the cash box.
CREATE OR REPLACE FUNCTION spGetCobrosVentasPorCajaActual(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("FechaVenta" timestamp, "Documento" varchar, "NroDoc" varchar, "DocAsociado" varchar, "Cliente" varchar,
    "Pagado" numeric, "TipoPago" varchar, "TipoVenta" varchar, "Entrega" varchar, "MedioPago" varchar, "Registro" timestamp,
    "NombreCaja" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.documento, v.nrodoc, v.docasociado, v.cliente, c.monto, v.tipopago, v.tipoventa,
        v.entrega, c.mediopago, c.fecharegistro, k.nombrecaja
        FROM cobroventa c JOIN venta v ON v.idventa = c.idventa JOIN cajachica k ON k.idcajachica = c.idcajachica
        WHERE c.idcajachica = p_idcajachica ORDER BY c.fecharegistro;
END $$;

CREATE OR REPLACE FUNCTION spGetOperacionesPorIdCajaChica(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("TIPO" varchar, "FECHAOPERACION" timestamp, "TIPOOPERACION" varchar, "CodigoTipoOperacion" varchar,
    "CONCEPTO" varchar, "MONTO" numeric, "FORMAPAGO" varchar, "Proveedor" varchar, "CAJA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.tipo, o.fechaoperacion, o.tipooperacion, o.codigotipooperacion, o.concepto, o.monto, o.formapago,
        o.proveedor, c.nombrecaja
        FROM operaciones o JOIN cajachica c ON c.idcajachica = o.idcajachica
        WHERE o.idcajachica = p_idcajachica AND coalesce(o.estado, '') <> 'ANULADO' ORDER BY o.fechaoperacion;
END $$;

-- The cash receipt of one operation (the report reads it by position: [6] state, [7] date).
CREATE OR REPLACE FUNCTION spPrintRecibo(p_idoperacion int)
RETURNS TABLE ("IdOperacion" varchar, "TipoOperacion" varchar, "Concepto" varchar, "Monto" numeric, "FormaPago" varchar,
    "Proveedor" varchar, "Estado" varchar, "FechaOperacion" timestamp, "Responsable" varchar, "Caja" varchar, "Tipo" varchar,
    "FechaRegistro" timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT lpad(o.idoperacion::text, 8, '0')::varchar, o.tipooperacion, o.concepto, o.monto, o.formapago,
        o.proveedor, o.estado, o.fechaoperacion, o.responsable, c.nombrecaja, o.tipo, o.fecharegistro
        FROM operaciones o LEFT JOIN cajachica c ON c.idcajachica = o.idcajachica WHERE o.idoperacion = p_idoperacion;
END $$;

-- Expenses charged to an expense sheet.
CREATE OR REPLACE FUNCTION spGetOperacionesPorFichaGasto(p_codfichagasto varchar)
RETURNS TABLE ("TipoGasto" varchar, "NombreTipoOperacion" varchar, "Detalle" varchar, "CodProyecto" varchar, "Nombres" varchar,
    "RazonSocial" varchar, "SerieFact" varchar, "NroFact" varchar, "Fecha" timestamp, "Monto" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.tipogasto, coalesce(o.tipooperacion, '')::varchar, o.detalle, o.codproyecto, ''::varchar, o.proveedor,
        o.seriefact, o.nrofact, o.fechaoperacion, o.monto
        FROM operaciones o WHERE o.codfichagasto = p_codfichagasto AND coalesce(o.estado, '') <> 'ANULADO' ORDER BY o.idoperacion;
END $$;

-- Payments received from customers (the sales' income operations not annulled) between two dates: p_porfecha 'R' by the
-- registration date, otherwise by the operation's date (0 / '' = every cash box, payment form, account, warehouse).
CREATE OR REPLACE FUNCTION spFillPagosCliente(p_idcajachica int, p_idformapago int, p_idcajabanco int, p_desde timestamp,
    p_hasta timestamp, p_porfecha varchar, p_codestablecimiento varchar)
RETURNS TABLE ("Codigo" int, "Fecha" timestamp, "Documento" varchar, "Monto" numeric, "Detalle" varchar, "Registro" timestamp,
    "Usuario" varchar, "Cliente" varchar, "Direccion" varchar, "Ruc" varchar, "IdCliente" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.idoperacion, o.fechaoperacion, v.comprobante, o.monto, concat_ws(' ', o.concepto, o.formapago)::varchar,
        o.fecharegistro, o.responsable, v.nombrecliente, v.direccion, v.ruc, v.idcliente
        FROM operaciones o JOIN vventa v ON v.codigoventa = o.codigoventa
        WHERE o.tipo = 'INGRESO' AND coalesce(o.estado, '') <> 'ANULADO'
          AND (CASE WHEN p_porfecha = 'R' THEN o.fecharegistro ELSE o.fechaoperacion END)::date BETWEEN p_desde::date AND p_hasta::date
          AND (p_idcajachica = 0 OR o.idcajachica = p_idcajachica) AND (p_idformapago = 0 OR o.idformapago = p_idformapago)
          AND (p_idcajabanco = 0 OR o.idcajabanco = p_idcajabanco)
          AND (coalesce(p_codestablecimiento, '') = '' OR v.codigoalmacen = p_codestablecimiento)
        ORDER BY o.fechaoperacion, o.idoperacion;
END $$;

-- Procedures called by BusinessLayer.BlCliente
-- Registers a customer and the first line of its audit trail.
CREATE OR REPLACE FUNCTION spAddCliente(INOUT p_idcliente int, p_nombres varchar, p_apellidop varchar, p_apellidom varchar,
    p_direccion varchar, p_nombrecomercial varchar, p_ruc varchar, p_dni varchar, p_estado varchar, p_fechanacimiento timestamp,
    p_reservado varchar, p_tipo varchar, p_iddistrito varchar, p_email varchar, p_telefono varchar, p_idusuario int,
    p_telmovil varchar, p_sexo varchar, p_fecharegistro timestamp, p_responsable varchar, p_ocupacion varchar,
    p_estadocivil varchar, p_hijos varchar, p_nroextranjeria varchar, p_codigoalmacen varchar, p_edad varchar,
    p_tiposexo varchar, p_mdsctoventa varchar, p_fechamodificacion timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO cliente (nombres, apellidop, apellidom, direccion, nombrecomercial, ruc, dni, estado, fechanacimiento, reservado,
        tipo, iddistrito, email, telefono, idusuario, telmovil, sexo, fecharegistro, responsable, ocupacion, estadocivil, hijos,
        nroextranjeria, codigoalmacen, edad, tiposexo, mdsctoventa, fechamodificacion, idvendedor)
    VALUES (p_nombres, p_apellidop, p_apellidom, p_direccion, p_nombrecomercial, p_ruc, p_dni, p_estado, p_fechanacimiento,
        p_reservado, p_tipo, p_iddistrito, p_email, p_telefono, p_idusuario, p_telmovil, p_sexo, p_fecharegistro, p_responsable,
        p_ocupacion, p_estadocivil, p_hijos, p_nroextranjeria, p_codigoalmacen, p_edad, p_tiposexo, p_mdsctoventa,
        p_fechamodificacion, 0)
    RETURNING idcliente INTO p_idcliente;
    INSERT INTO clienteauditoria (idcliente, accion, fecha, responsable, detalle)
    VALUES (p_idcliente, 'REGISTRO', p_fecharegistro, p_responsable, p_nombres);
END $$;

-- Updates a customer; the audit trail keeps the name and document it had before.
CREATE OR REPLACE FUNCTION spUpdateCliente(p_idcliente int, p_nombres varchar, p_apellidop varchar, p_apellidom varchar,
    p_direccion varchar, p_nombrecomercial varchar, p_ruc varchar, p_dni varchar, p_estado varchar, p_fechanacimiento timestamp,
    p_reservado varchar, p_tipo varchar, p_iddistrito varchar, p_email varchar, p_telefono varchar, p_idvendedor int,
    p_telmovil varchar, p_sexo varchar, p_ocupacion varchar, p_estadocivil varchar, p_hijos varchar, p_nroextranjeria varchar,
    p_codigoalmacen varchar, p_edad varchar, p_tiposexo varchar, p_mdsctoventa varchar, p_fechamodificacion timestamp)
RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO clienteauditoria (idcliente, accion, fecha, responsable, detalle)
    SELECT c.idcliente, 'MODIFICACION', p_fechamodificacion, c.responsable,
        'ANTES: ' || coalesce(c.nombres, '') || ' ' || coalesce(nullif(c.dni, ''), c.ruc, '') || ' ' || coalesce(c.direccion, '')
    FROM cliente c WHERE c.idcliente = p_idcliente;
    UPDATE cliente SET nombres = p_nombres, apellidop = p_apellidop, apellidom = p_apellidom, direccion = p_direccion,
        nombrecomercial = p_nombrecomercial, ruc = p_ruc, dni = p_dni, estado = p_estado, fechanacimiento = p_fechanacimiento,
        reservado = p_reservado, tipo = p_tipo, iddistrito = p_iddistrito, email = p_email, telefono = p_telefono,
        idvendedor = p_idvendedor, telmovil = p_telmovil, sexo = p_sexo, ocupacion = p_ocupacion, estadocivil = p_estadocivil,
        hijos = p_hijos, nroextranjeria = p_nroextranjeria, codigoalmacen = p_codigoalmacen, edad = p_edad,
        tiposexo = p_tiposexo, mdsctoventa = p_mdsctoventa, fechamodificacion = p_fechamodificacion
    WHERE idcliente = p_idcliente;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Customers whose name, document or trade name contains the text.
CREATE OR REPLACE FUNCTION spFillCliente(p_textobuscar varchar)
RETURNS TABLE ("IdCliente" int, "CLIENTE" varchar, "DNI" varchar, "Ruc" varchar, "EDAD" varchar, "TELEFONO" varchar,
    "Estado" varchar, "FECHAMODIFICACION" timestamp, "NombreComercial" varchar, "DIRECCION" varchar, "departamento" varchar,
    "Ocupacion" varchar, "estadocivil" varchar, "hijos" varchar, "nroextranjeria" varchar, "mdsctoventa" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcliente, trim(c.nombres || ' ' || coalesce(c.apellidop, '') || ' ' || coalesce(c.apellidom, ''))::varchar,
        c.dni, c.ruc, c.edad, c.telefono, c.estado, c.fechamodificacion, c.nombrecomercial, c.direccion, d.nombredepartamento,
        c.ocupacion, c.estadocivil, c.hijos, c.nroextranjeria, c.mdsctoventa
    FROM cliente c
    LEFT JOIN distrito di ON di.iddistrito::varchar = c.iddistrito
    LEFT JOIN provincia p ON p.idprovincia = di.idprovincia
    LEFT JOIN departamento d ON d.iddepartamento = p.iddepartamento
    WHERE (c.nombres || ' ' || coalesce(c.apellidop, '') || ' ' || coalesce(c.apellidom, '') || ' ' || coalesce(c.dni, '') || ' '
        || coalesce(c.ruc, '') || ' ' || coalesce(c.nroextranjeria, '') || ' ' || coalesce(c.nombrecomercial, ''))
        ILIKE '%' || coalesce(p_textobuscar, '') || '%'
    ORDER BY c.nombres;
END $$;

CREATE OR REPLACE FUNCTION spGetCliente(p_idcliente int)
RETURNS TABLE ("IdCliente" int, "Nombres" varchar, "ApellidoP" varchar, "ApellidoM" varchar, "Direccion" varchar,
    "NombreComercial" varchar, "Ruc" varchar, "Dni" varchar, "nroextranjeria" varchar, "Estado" varchar,
    "FechaNacimiento" timestamp, "Tipo" varchar, "Email" varchar, "Telefono" varchar, "IdDepartamento" int, "IdProvincia" int,
    "IdDistrito" varchar, "Ocupacion" varchar, "estadocivil" varchar, "CodigoAlmacen" varchar, "hijos" varchar, "edad" varchar,
    "tiposexo" varchar, "mdsctoventa" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcliente, c.nombres, c.apellidop, c.apellidom, c.direccion, c.nombrecomercial, c.ruc, c.dni,
        c.nroextranjeria, c.estado, c.fechanacimiento, c.tipo, c.email, c.telefono, p.iddepartamento, p.idprovincia, c.iddistrito,
        c.ocupacion, c.estadocivil, c.codigoalmacen, c.hijos, c.edad, c.tiposexo, c.mdsctoventa
    FROM cliente c
    LEFT JOIN distrito di ON di.iddistrito::varchar = c.iddistrito
    LEFT JOIN provincia p ON p.idprovincia = di.idprovincia
    WHERE c.idcliente = p_idcliente;
END $$;

-- The customer's audit trail, newest first.
CREATE OR REPLACE FUNCTION spGetAuditoria(p_idcliente int)
RETURNS TABLE ("FECHA" timestamp, "ACCION" varchar, "RESPONSABLE" varchar, "DETALLE" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.fecha, a.accion, a.responsable, a.detalle FROM clienteauditoria a
        WHERE a.idcliente = p_idcliente ORDER BY a.idauditoria DESC;
END $$;

-- The customers with that DNI, RUC or foreigner's card number.
CREATE OR REPLACE FUNCTION spIsExisteClienteDNIRUCEXTR(p_nro varchar)
RETURNS TABLE ("IdCliente" int, "Nombres" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcliente, c.nombres FROM cliente c
        WHERE p_nro <> '' AND (c.dni = p_nro OR c.ruc = p_nro OR c.nroextranjeria = p_nro);
END $$;

-- The customer directory: customers whose name or document contains the text (CODIGO is the customer's id).
CREATE OR REPLACE FUNCTION spFillCliente2(p_textobuscar varchar)
RETURNS TABLE ("IdCliente" int, "CODIGO" int, "CLIENTE" varchar, "DNI" varchar, "Ruc" varchar, "edad" varchar,
    "TELEFONO" varchar, "MOVIL" varchar, "Ocupacion" varchar, "ESTADO" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcliente, c.idcliente,
        trim(c.nombres || ' ' || coalesce(c.apellidop, '') || ' ' || coalesce(c.apellidom, ''))::varchar, c.dni, c.ruc, c.edad,
        c.telefono, c.telmovil, c.ocupacion, (CASE WHEN c.estado = 'D' THEN 'INACTIVO' ELSE 'ACTIVO' END)::varchar
    FROM cliente c
    WHERE (c.nombres || ' ' || coalesce(c.apellidop, '') || ' ' || coalesce(c.apellidom, '') || ' ' || coalesce(c.dni, '') || ' '
        || coalesce(c.ruc, '') || ' ' || coalesce(c.nroextranjeria, '')) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
    ORDER BY c.nombres, c.apellidop;
END $$;

CREATE OR REPLACE FUNCTION spDeleteCliente(p_idcliente int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    DELETE FROM cliente WHERE idcliente = p_idcliente;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spGetAllOperacionesCliente(p_idcliente int)
RETURNS TABLE ("IdOperacion" int, "Fecha" timestamp, "Documento" varchar, "Concepto" varchar, "Tipo" varchar, "FormaPago" varchar,
    "Monto" numeric, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.idoperacion, o.fechaoperacion, v.documento, o.concepto, o.tipo, o.formapago, o.monto, o.estado
        FROM operaciones o JOIN venta v ON v.codigoventa = o.codigoventa
        WHERE v.idcliente = p_idcliente ORDER BY o.fechaoperacion, o.idoperacion;
END $$;

-- Account statement of a customer in one currency: first the balance before the period, then its sales (charges) and
-- their payments (the sales' income operations not annulled) in date order ('' = sales of every warehouse).
CREATE OR REPLACE FUNCTION spGetEstadoCuentaCliente(p_idcliente int, p_desde timestamp, p_hasta timestamp, p_idmoneda int,
    p_codalmacen varchar)
RETURNS TABLE ("Fecha" timestamp, "Ope" varchar, "Detalle" varchar, "Monto" numeric, "Pago" numeric, "Codigo" int, "Saldo" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY
    WITH ventas AS (SELECT * FROM vventa v WHERE v.idcliente = p_idcliente AND v.idmoneda = p_idmoneda
            AND coalesce(v.estado, 'H') <> 'D' AND (coalesce(p_codalmacen, '') = '' OR v.codigoalmacen = p_codalmacen)),
        mov AS (SELECT v.fechaventa AS fecha, 'VENTA'::varchar AS ope, v.comprobante AS detalle, v.total AS monto, 0::numeric AS pago, v.idventa
                FROM ventas v
            UNION ALL SELECT o.fechaoperacion, 'PAGO', concat_ws(' ', o.concepto, o.formapago, v.comprobante), 0, o.monto, v.idventa
                FROM ventas v JOIN operaciones o ON o.codigoventa = v.codigoventa
                WHERE o.tipo = 'INGRESO' AND coalesce(o.estado, '') <> 'ANULADO')
    SELECT p_desde, 'SALDO'::varchar, 'SALDO ANTERIOR'::varchar, 0::numeric, 0::numeric, 0,
        (SELECT coalesce(sum(m.monto - m.pago), 0) FROM mov m WHERE m.fecha::date < p_desde::date)
    UNION ALL
    (SELECT m.fecha, m.ope, m.detalle, m.monto, m.pago, m.idventa, NULL::numeric FROM mov m
        WHERE m.fecha::date BETWEEN p_desde::date AND p_hasta::date ORDER BY m.fecha, m.idventa, m.pago);
END $$;

-- Sales with a balance still to collect, per customer ('' / 0 = every warehouse, customer, seller); p_fecha 'S' keeps only
-- those of the period.
CREATE OR REPLACE FUNCTION spRepCuentaPorCobrarDet(p_fecha varchar, p_desde timestamp, p_hasta timestamp, p_idcliente int,
    p_idvendedor int, p_codestable varchar)
RETURNS TABLE ("IdCliente" int, "Cliente" varchar, "Documento" varchar, "Direccion" varchar, "FechaOperacion" timestamp,
    "Comprobante" varchar, "FechaVencimiento" timestamp, "Moneda" varchar, "Observacion" varchar, "Total" numeric, "Pagado" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.idcliente, v.nombrecliente, v.ruc, v.direccion, v.fechaventa, v.comprobante, v.fechavencimiento,
        m.nombremoneda, v.observacion, v.total, v.pagado
        FROM vventa v LEFT JOIN moneda m ON m.idmoneda = v.idmoneda
        WHERE v.total > v.pagado AND coalesce(v.estado, 'H') <> 'D'
          AND (coalesce(p_fecha, '') <> 'S' OR v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date)
          AND (p_idcliente = 0 OR v.idcliente = p_idcliente) AND (p_idvendedor = 0 OR v.idvendedor = p_idvendedor)
          AND (coalesce(p_codestable, '') = '' OR v.codigoalmacen = p_codestable)
        ORDER BY v.nombrecliente, v.fechaventa;
END $$;

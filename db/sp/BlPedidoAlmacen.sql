-- Procedures called by BusinessLayer.BlPedidoAlmacen
-- addPedidoAlmacen: a request for goods to another warehouse; without a number it takes the next one of its period.
CREATE OR REPLACE FUNCTION spAddPedidoAlmacen(INOUT p_idpedidoalmacen int, p_periodo varchar, p_nro varchar, p_codalmacenpide varchar,
    p_responsable varchar, p_fechaoperacion timestamp, p_fecharegistro timestamp, p_observacion varchar, p_codalmacenatiende varchar,
    p_estado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    IF coalesce(p_nro, '') = '' THEN
        SELECT (count(*) + 1)::varchar INTO p_nro FROM pedidoalmacen WHERE periodo = p_periodo;
    END IF;
    INSERT INTO pedidoalmacen (periodo, nro, codalmacenpide, responsable, fechaoperacion, fecharegistro, observacion, codalmacenatiende, estado)
    VALUES (p_periodo, p_nro, p_codalmacenpide, p_responsable, p_fechaoperacion, p_fecharegistro, p_observacion, p_codalmacenatiende, p_estado)
    RETURNING idpedidoalmacen INTO p_idpedidoalmacen;
END $$;

CREATE OR REPLACE FUNCTION spUpdatePedidoAlmacen(p_idpedidoalmacen int, p_periodo varchar, p_nro varchar, p_codalmacenpide varchar,
    p_responsable varchar, p_fechaoperacion timestamp, p_fecharegistro timestamp, p_observacion varchar, p_codalmacenatiende varchar,
    p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE pedidoalmacen SET periodo = p_periodo, nro = p_nro, codalmacenpide = p_codalmacenpide, responsable = p_responsable,
        fechaoperacion = p_fechaoperacion, fecharegistro = p_fecharegistro, observacion = p_observacion,
        codalmacenatiende = p_codalmacenatiende, estado = p_estado
        WHERE idpedidoalmacen = p_idpedidoalmacen;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The requests a warehouse made, newest first, with their state.
CREATE OR REPLACE FUNCTION spFillPedidosAlmacen(p_codalmacenpide varchar)
RETURNS TABLE ("IdPedidoAlmacen" int, "Periodo" varchar, "Nro" varchar, "FechaOperacion" timestamp, "AlmacenAtiende" varchar,
    "Observacion" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.idpedidoalmacen, p.periodo, p.nro, p.fechaoperacion, a.nombrealmacen, p.observacion,
        (CASE p.estado WHEN 'A' THEN 'ATENDIDO' ELSE 'PENDIENTE' END)::varchar
        FROM pedidoalmacen p LEFT JOIN almacen a ON a.codigoalmacen = p.codalmacenatiende
        WHERE p.codalmacenpide = p_codalmacenpide ORDER BY p.idpedidoalmacen DESC;
END $$;

-- The requests made to a warehouse between two dates (tipo 0: only the pending ones, otherwise all).
CREATE OR REPLACE FUNCTION spFillAtencionNotaPedidos(p_tipo int, p_desde timestamp, p_hasta timestamp, p_codalmacenatiende varchar)
RETURNS TABLE ("IdPedidoAlmacen" int, "Periodo" varchar, "Nro" varchar, "CodAlmacenPide" varchar, "AlmacenPide" varchar,
    "Responsable" varchar, "FechaOperacion" timestamp, "FechaRegistro" timestamp, "Observacion" varchar, "CodAlmacenAtiende" varchar,
    "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.idpedidoalmacen, p.periodo, p.nro, p.codalmacenpide, a.nombrealmacen, p.responsable, p.fechaoperacion,
        p.fecharegistro, p.observacion, p.codalmacenatiende, p.estado
        FROM pedidoalmacen p LEFT JOIN almacen a ON a.codigoalmacen = p.codalmacenpide
        WHERE p.codalmacenatiende = p_codalmacenatiende AND p.fechaoperacion::date BETWEEN p_desde::date AND p_hasta::date
          AND (p_tipo <> 0 OR p.estado = 'P')
        ORDER BY p.idpedidoalmacen;
END $$;

-- A request with its lines (the rows RlImpresion.PrintNotaPedido prints).
CREATE OR REPLACE FUNCTION spGetNotaPedido(p_idpedidoalmacen int)
RETURNS TABLE ("Periodo" varchar, "Nro" varchar, "AlmacenPide" varchar, "Responsable" varchar, "FechaOperacion" timestamp,
    "FechaRegistro" timestamp, "Observacion" varchar, "AlmacenAtiende" varchar, "CodigoProducto" varchar, "Descripcion" varchar,
    "NombreModelo" varchar, "NombreMarca" varchar, "Cant" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.periodo, p.nro, ap.nombrealmacen, p.responsable, p.fechaoperacion, p.fecharegistro, p.observacion,
        aa.nombrealmacen, d.codigoproducto, pr.descripcion, pr.modelo, pr.marca, d.cantidad
        FROM pedidoalmacen p JOIN detallepedidoalmacen d ON d.idpedidoalmacen = p.idpedidoalmacen
        LEFT JOIN producto pr ON pr.codigoproducto = d.codigoproducto
        LEFT JOIN almacen ap ON ap.codigoalmacen = p.codalmacenpide LEFT JOIN almacen aa ON aa.codigoalmacen = p.codalmacenatiende
        WHERE p.idpedidoalmacen = p_idpedidoalmacen ORDER BY d.iddetallepedido;
END $$;

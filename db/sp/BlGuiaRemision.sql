-- Procedures called by BusinessLayer.BlGuiaRemision
CREATE OR REPLACE FUNCTION spAddGuiaRemision(INOUT p_idguia int, p_codmovimiento varchar, p_serie varchar, p_nro varchar,
    p_fechaemision timestamp, p_fecharegistro timestamp, p_idusuario int, p_partida varchar, p_llegada varchar,
    p_fechatransporte timestamp, p_chofer varchar, p_placa varchar, p_carreta varchar, p_licencia varchar, p_marca varchar,
    p_empresatransporte varchar, p_estado varchar, p_idcliente int, p_codestablecimiento varchar, p_ructrans varchar,
    p_constancia varchar, p_motivotraslado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO guiaremision (codmovimiento, serie, nro, fechaemision, fecharegistro, idusuario, partida, llegada, fechatransporte,
        chofer, placa, carreta, licencia, marca, empresatransporte, estado, idcliente, codestablecimiento, ructrans, constancia, motivotraslado)
    VALUES (p_codmovimiento, p_serie, p_nro, p_fechaemision, p_fecharegistro, p_idusuario, p_partida, p_llegada, p_fechatransporte,
        p_chofer, p_placa, p_carreta, p_licencia, p_marca, p_empresatransporte, p_estado, p_idcliente, p_codestablecimiento, p_ructrans,
        p_constancia, p_motivotraslado)
    RETURNING idguia INTO p_idguia;
END $$;

-- The establishment's remission guides issued between two dates.
CREATE OR REPLACE FUNCTION spFillGuiaRemision(p_codestablecimiento varchar, p_desde timestamp, p_hasta timestamp)
RETURNS TABLE ("IdGuia" int, "Guia" varchar, "FechaEmision" timestamp, "CodMovimiento" varchar, "Partida" varchar, "Llegada" varchar,
    "MotivoTraslado" varchar, "EmpresaTransporte" varchar, "Placa" varchar, "Chofer" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT g.idguia, (g.serie || '-' || g.nro)::varchar, g.fechaemision, g.codmovimiento, g.partida, g.llegada,
        g.motivotraslado, g.empresatransporte, g.placa, g.chofer
        FROM guiaremision g
        WHERE g.codestablecimiento = p_codestablecimiento AND g.fechaemision::date BETWEEN p_desde::date AND p_hasta::date
        ORDER BY g.idguia;
END $$;

-- The guide printed as the note of the goods it carries (the rows RlImpresion.PrintNotaAlmacen prints).
CREATE OR REPLACE FUNCTION spPrintGuiaRemision(p_idguia int)
RETURNS TABLE ("CodigoMovimiento" varchar, "TipoMovimiento" varchar, "CodigoAlmacen" varchar, "FechaOperacion" timestamp,
    "FechaRegistro" timestamp, "EstadoMovimiento" varchar, "Guia" varchar, "Observacion" varchar, "NombreAlmacen" varchar,
    "DocRef" varchar, "Cantidad" numeric, "CantidadRetornada" numeric, "PVenta" numeric, "CodigoProducto" varchar,
    "Descripcion" varchar, "NombreModelo" varchar, "NombreMarca" varchar, "Responsable" varchar, "DescripcionCausa" varchar,
    "DestOri" varchar, "Pedido" varchar, "Presentacion" varchar, "Proveedor" varchar, "NombreLote" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.codigomovimiento, m.tipomovimiento, m.codigoalmacen, m.fechaoperacion, m.fecharegistro, m.estadomovimiento,
        (g.serie || '-' || g.nro)::varchar, g.motivotraslado, a.nombrealmacen,
        (coalesce(m.seriedoc, '') || '-' || coalesce(m.nrodoc, ''))::varchar, s.cantidad, 0::numeric, 0::numeric, s.codigoproducto,
        p.descripcion, p.modelo, p.marca, m.responsable, ''::varchar, g.llegada, ''::varchar, p.presentacion,
        g.empresatransporte, ''::varchar
        FROM guiaremision g JOIN movimiento m ON m.codigomovimiento = g.codmovimiento
        JOIN LATERAL (SELECT x.codigoproducto, sum(x.cantidad) AS cantidad FROM detallemovimiento x
              WHERE x.idmovimiento = m.idmovimiento GROUP BY x.codigoproducto) s ON true
        LEFT JOIN producto p ON p.codigoproducto = s.codigoproducto LEFT JOIN almacen a ON a.codigoalmacen = m.codigoalmacen
        WHERE g.idguia = p_idguia ORDER BY s.codigoproducto;
END $$;

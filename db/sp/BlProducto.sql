CREATE OR REPLACE FUNCTION spKardex(p_codigoproducto varchar, p_codalmacen varchar, p_idcategoria int, p_idmodelo int)
RETURNS TABLE ("Fecha" timestamp, "Detalle" varchar, "CantEntra" numeric, "PrecioEntra" numeric, "TotalEntra" numeric,
    "CantSal" numeric, "PrecioSal" numeric, "TotalSal" numeric, "Producto" varchar, "CodigoProducto" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.fechaoperacion, (m.codigomovimiento || ' ' || coalesce(m.observacion, ''))::varchar,
        CASE WHEN m.tipomovimiento = 'E' THEN d.cantidad ELSE 0 END, CASE WHEN m.tipomovimiento = 'E' THEN d.precio ELSE 0 END,
        CASE WHEN m.tipomovimiento = 'E' THEN d.cantidad * d.precio ELSE 0 END,
        CASE WHEN m.tipomovimiento = 'S' THEN d.cantidad ELSE 0 END, CASE WHEN m.tipomovimiento = 'S' THEN d.precio ELSE 0 END,
        CASE WHEN m.tipomovimiento = 'S' THEN d.cantidad * d.precio ELSE 0 END, p.descripcion, p.codigoproducto
        FROM detallemovimiento d JOIN movimiento m ON m.idmovimiento = d.idmovimiento
        JOIN producto p ON p.codigoproducto = d.codigoproducto
        WHERE m.codigoalmacen = p_codalmacen AND (coalesce(p_codigoproducto, '') = '' OR p.codigoproducto = p_codigoproducto)
          AND (p_idcategoria = 0 OR p.idcategoria = p_idcategoria) AND (p_idmodelo = 0 OR p.idmodelo = p_idmodelo)
          AND coalesce(m.estado, 'H') <> 'D'
        ORDER BY p.codigoproducto, m.fechaoperacion, m.idmovimiento, d.iddetalle;
END $$;

CREATE OR REPLACE FUNCTION spGetProductosRepetidos()
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "NombreMarca" varchar, "NombreModelo" varchar, "REP" bigint)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo, r.n
        FROM producto p JOIN (SELECT descripcion, count(*) AS n FROM producto GROUP BY descripcion HAVING count(*) > 1) r
        ON r.descripcion = p.descripcion ORDER BY p.descripcion, p.codigoproducto;
END $$;

CREATE OR REPLACE FUNCTION spFillProductoCSV(p_codigoalmacen varchar, p_idfamilia int, p_idmarca int)
RETURNS TABLE ("Codigo" varchar, "Descripcion" varchar, "Stock" numeric, "PVenta" numeric, "Marca" varchar, "Modelo" varchar,
    "Presentacion" varchar, "UPCOMPRA" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, a.stock, p.pventa, p.marca, p.modelo, p.presentacion, p.ultimopcompra
        FROM producto p JOIN productoalmacen a ON a.codigoproducto = p.codigoproducto
        WHERE a.codigoalmacen = p_codigoalmacen AND (p_idfamilia = 0 OR p.idfamilia = p_idfamilia)
          AND (p_idmarca = 0 OR p.idmarca = p_idmarca)
        ORDER BY p.codigoproducto;
END $$;

CREATE OR REPLACE FUNCTION spFillProductosForDocuments(p_textobuscar varchar, p_tipobuscar int, p_codigoalmacen varchar,
    p_pventaporalmacen varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Marca" varchar, "Stock" numeric, "PVenta" numeric,
    "UltimoPCompra" numeric, "EnKardex" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, coalesce(a.stock, 0),
        CASE WHEN p_pventaporalmacen = 'S' THEN coalesce(a.pventa, p.pventa) ELSE p.pventa END,
        coalesce(a.ultimopcompra, p.ultimopcompra), coalesce(p.enkardex, 'S')
        FROM producto p LEFT JOIN productoalmacen a ON a.codigoproducto = p.codigoproducto AND a.codigoalmacen = p_codigoalmacen
        WHERE coalesce(p.estado, 'H') = 'H'
          AND CASE WHEN p_tipobuscar = 1 THEN p.codigoproducto ILIKE coalesce(p_textobuscar, '') || '%'
                   ELSE p.descripcion ILIKE '%' || coalesce(p_textobuscar, '') || '%' END
        ORDER BY p.descripcion LIMIT 200;
END $$;

CREATE OR REPLACE FUNCTION spConsultaStock(p_descripcion varchar, p_codigoalmacen varchar, p_pventaporalmacen varchar, p_tipo varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "Marca" varchar, "Modelo" varchar, "PVenta" numeric, "Stock" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo,
        CASE WHEN p_pventaporalmacen = 'S' THEN coalesce(a.pventa, p.pventa) ELSE p.pventa END, coalesce(a.stock, 0)
        FROM producto p LEFT JOIN productoalmacen a ON a.codigoproducto = p.codigoproducto AND a.codigoalmacen = p_codigoalmacen
        WHERE (p.descripcion ILIKE '%' || coalesce(p_descripcion, '') || '%' OR p.codigoproducto = p_descripcion)
          AND (coalesce(p_tipo, '') <> 'S' OR coalesce(a.stock, 0) > 0)
        ORDER BY p.descripcion LIMIT 200;
END $$;

CREATE OR REPLACE FUNCTION spAddProducto(p_codigoproducto varchar, p_subcodigo varchar, p_descripcion varchar, p_codigofabrica varchar,
    p_seriefabrica varchar, p_reorden numeric, p_caracteristicas varchar, p_idcategoria int, p_idmodelo int, p_idestadoproducto int,
    p_pventa numeric, p_pventaantes numeric, p_estado varchar, p_idtipounidadmedida int, p_idubicacion int, p_idmaterial int,
    p_idtalla int, p_ultimopcompra numeric, p_enkardex varchar, p_pventamedio numeric, p_pventaminimo numeric, p_esluna varchar,
    p_comision numeric) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO producto (codigoproducto, subcodigo, descripcion, codigofabrica, seriefabrica, reorden, caracteristicas, idcategoria,
        idmodelo, idestadoproducto, pventa, pventaantes, estado, idtipounidadmedida, idubicacion, idmaterial, idtalla, ultimopcompra,
        enkardex, pventamedio, pventaminimo, esluna, comision)
        VALUES (p_codigoproducto, p_subcodigo, p_descripcion, p_codigofabrica, p_seriefabrica, p_reorden, p_caracteristicas,
        p_idcategoria, p_idmodelo, p_idestadoproducto, p_pventa, p_pventaantes, p_estado, p_idtipounidadmedida, p_idubicacion,
        p_idmaterial, p_idtalla, p_ultimopcompra, p_enkardex, p_pventamedio, p_pventaminimo, p_esluna, p_comision);
    GET DIAGNOSTICS n = ROW_COUNT;
    PERFORM spSetClasificacionProducto(p_codigoproducto);
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateProducto(p_codigoproducto varchar, p_subcodigo varchar, p_descripcion varchar,
    p_codigofabrica varchar, p_seriefabrica varchar, p_reorden numeric, p_caracteristicas varchar, p_idcategoria int, p_idmodelo int,
    p_idestadoproducto int, p_pventa numeric, p_pventaantes numeric, p_estado varchar, p_idtipounidadmedida int, p_idubicacion int,
    p_codigoproductoantes varchar, p_idmaterial int, p_idtalla int, p_ultimopcompra numeric, p_enkardex varchar,
    p_pventamedio numeric, p_pventaminimo numeric, p_esluna varchar, p_comision numeric) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE producto SET codigoproducto = p_codigoproducto, subcodigo = p_subcodigo, descripcion = p_descripcion,
        codigofabrica = p_codigofabrica, seriefabrica = p_seriefabrica, reorden = p_reorden, caracteristicas = p_caracteristicas,
        idcategoria = p_idcategoria, idmodelo = p_idmodelo, idestadoproducto = p_idestadoproducto, pventa = p_pventa,
        pventaantes = p_pventaantes, estado = p_estado, idtipounidadmedida = p_idtipounidadmedida, idubicacion = p_idubicacion,
        idmaterial = p_idmaterial, idtalla = p_idtalla, ultimopcompra = p_ultimopcompra, enkardex = p_enkardex,
        pventamedio = p_pventamedio, pventaminimo = p_pventaminimo, esluna = p_esluna, comision = p_comision
        WHERE codigoproducto = p_codigoproductoantes;
    GET DIAGNOSTICS n = ROW_COUNT;
    PERFORM spSetClasificacionProducto(p_codigoproducto);
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spSetClasificacionProducto(p_codigoproducto varchar) RETURNS void
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE producto p SET idmarca = m.idmarca, marca = k.nombremarca, modelo = m.nombremodelo
        FROM modelo m LEFT JOIN marca k ON k.idmarca = m.idmarca
        WHERE p.codigoproducto = p_codigoproducto AND m.idmodelo = p.idmodelo;
    UPDATE producto p SET idfamilia = l.idfamilia
        FROM categoria c JOIN linea l ON l.idlinea = c.idlinea
        WHERE p.codigoproducto = p_codigoproducto AND c.idcategoria = p.idcategoria;
END $$;

CREATE OR REPLACE FUNCTION spFillProducto(p_textobuscar varchar, p_tipobuscar int, p_estado varchar, p_codigoalmacen varchar,
    p_idmodelo int, p_seriefabrica varchar, p_idubicacion int)
RETURNS TABLE ("CodigoProducto" varchar, "SubCodigo" varchar, "Descripcion" varchar, "NombreMarca" varchar, "NombreModelo" varchar,
    "NombreFamilia" varchar, "NombreLinea" varchar, "NombreCategoria" varchar, "NombreUbicacion" varchar, "Unidad" varchar,
    "PVenta" numeric, "PVentaMedio" numeric, "PVentaMinimo" numeric, "UltimoPCompra" numeric, "Stock" numeric, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.subcodigo, p.descripcion, p.marca, p.modelo, f.nombrefamilia, l.nombrelinea,
        c.nombrecategoria, u.nombreubicacion, t.nombretipoum, p.pventa, p.pventamedio, p.pventaminimo, p.ultimopcompra,
        coalesce((SELECT sum(a.stock) FROM productoalmacen a WHERE a.codigoproducto = p.codigoproducto
            AND a.codigoalmacen = p_codigoalmacen), 0), p.estado
        FROM producto p LEFT JOIN categoria c ON c.idcategoria = p.idcategoria LEFT JOIN linea l ON l.idlinea = c.idlinea
        LEFT JOIN familia f ON f.idfamilia = l.idfamilia LEFT JOIN ubicacion u ON u.idubicacion = p.idubicacion
        LEFT JOIN tipounidadmedida t ON t.idtipounidadmedida = p.idtipounidadmedida
        WHERE (CASE WHEN p_tipobuscar = 1 THEN p.codigoproducto || ' ' || coalesce(p.subcodigo, '') ELSE p.descripcion END)
              ILIKE '%' || coalesce(p_textobuscar, '') || '%'
          AND (coalesce(p_estado, '') = '' OR p.estado = p_estado) AND (coalesce(p_idmodelo, 0) = 0 OR p.idmodelo = p_idmodelo)
          AND (coalesce(p_seriefabrica, '') = '' OR p.seriefabrica = p_seriefabrica)
          AND (coalesce(p_idubicacion, 0) = 0 OR p.idubicacion = p_idubicacion)
        ORDER BY p.descripcion, p.codigoproducto;
END $$;

CREATE OR REPLACE FUNCTION spGetProducto(p_codigoproducto varchar)
RETURNS TABLE ("CodigoProducto" varchar, "SubCodigo" varchar, "Descripcion" varchar, "CodigoFabrica" varchar, "SerieFabrica" varchar,
    "Reorden" numeric, "Caracteristicas" varchar, "IdCategoria" int, "IdModelo" int, "IdEstadoProducto" int, "PVenta" numeric,
    "PVentaAntes" numeric, "Estado" varchar, "IdTipoUnidadMedida" int, "IdUbicacion" int, "IdMaterial" int, "IdTalla" int,
    "UltimoPCompra" numeric, "EnKardex" varchar, "PVentaMedio" numeric, "PVentaMinimo" numeric, "EsLuna" varchar, "Comision" numeric,
    "IdLinea" int, "IdFamilia" int, "IdMarca" int, "NombreModelo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.subcodigo, p.descripcion, p.codigofabrica, p.seriefabrica, p.reorden, p.caracteristicas,
        p.idcategoria, p.idmodelo, p.idestadoproducto, p.pventa, p.pventaantes, p.estado, p.idtipounidadmedida, p.idubicacion,
        p.idmaterial, p.idtalla, p.ultimopcompra, p.enkardex, p.pventamedio, p.pventaminimo, p.esluna, p.comision,
        c.idlinea, p.idfamilia, p.idmarca, p.modelo
        FROM producto p LEFT JOIN categoria c ON c.idcategoria = p.idcategoria WHERE p.codigoproducto = p_codigoproducto;
END $$;

CREATE OR REPLACE FUNCTION spGetMaxCodProducto()
RETURNS TABLE ("Maximo" varchar, "Existe" varchar, "Filas" bigint)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT (SELECT max(p.codigoproducto::bigint)::varchar FROM producto p WHERE p.codigoproducto ~ '^[0-9]{1,18}$'),
        (CASE WHEN EXISTS (SELECT 1 FROM producto p WHERE p.codigoproducto = lpad(((SELECT count(*) FROM producto) + 1)::text, 8, '0'))
            THEN 'S' ELSE 'N' END)::varchar,
        (SELECT count(*) FROM producto);
END $$;

CREATE OR REPLACE FUNCTION spIsExisteProdPorSubCodigo(p_subcodigo varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion FROM producto p WHERE p.subcodigo = p_subcodigo;
END $$;

CREATE OR REPLACE FUNCTION spReportProductosVendidosConsol(p_idmodelo int, p_desde timestamp, p_hasta timestamp, p_tipo int,
    p_idcategoria int, p_idlinea int, p_idfamilia int, p_codigoalmacen varchar, p_idvendedor int)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "NombreMarca" varchar, "NombreModelo" varchar,
    "NombreCategoria" varchar, "Cant" numeric, "Familia" varchar, "Linea" varchar, "Categoria" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo, p.nombrecategoria, sum(d.cantidad),
        p.nombrefamilia, p.nombrelinea, p.nombrecategoria
        FROM detalleventa d JOIN vventa v ON v.codigoventa = d.codigoventa JOIN vproducto p ON p.codigoproducto = d.codigoproducto
        WHERE v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date AND coalesce(v.estado, 'H') <> 'D'
          AND (p_idmodelo = 0 OR p.idmodelo = p_idmodelo) AND (p_idcategoria = 0 OR p.idcategoria = p_idcategoria)
          AND (p_idlinea = 0 OR p.idlinea = p_idlinea) AND (p_idfamilia = 0 OR p.idfamilia = p_idfamilia)
          AND (coalesce(p_codigoalmacen, '') = '' OR v.codigoalmacen = p_codigoalmacen)
          AND (p_idvendedor = 0 OR v.idvendedor = p_idvendedor)
        GROUP BY p.codigoproducto, p.descripcion, p.marca, p.modelo, p.nombrecategoria, p.nombrefamilia, p.nombrelinea
        ORDER BY p.codigoproducto;
END $$;

CREATE OR REPLACE FUNCTION spReportProductosStock(p_codigoproducto varchar, p_idmodelo int, p_idcategoria int, p_estado varchar,
    p_subcodigo varchar, p_idlinea int, p_idfamilia int, p_constock varchar)
RETURNS TABLE ("CodigoProducto" varchar, "SubCodigo" varchar, "Descripcion" varchar, "Marca" varchar, "Modelo" varchar,
    "Familia" varchar, "Linea" varchar, "Categoria" varchar, "Presentacion" varchar, "NombreMaterial" varchar, "PVenta" numeric,
    "Stock" numeric, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT * FROM (SELECT p.codigoproducto, p.subcodigo, p.descripcion, p.marca, p.modelo, p.nombrefamilia,
        p.nombrelinea, p.nombrecategoria, p.presentacion, p.nombrematerial, p.pventa,
        (SELECT coalesce(sum(a.stock), 0) FROM productoalmacen a WHERE a.codigoproducto = p.codigoproducto) AS stock, p.estado
        FROM vproducto p
        WHERE (coalesce(p_codigoproducto, '') = '' OR p.codigoproducto = p_codigoproducto)
          AND (coalesce(p_subcodigo, '') = '' OR p.subcodigo = p_subcodigo) AND (coalesce(p_estado, '') = '' OR p.estado = p_estado)
          AND (p_idmodelo = 0 OR p.idmodelo = p_idmodelo) AND (p_idcategoria = 0 OR p.idcategoria = p_idcategoria)
          AND (p_idlinea = 0 OR p.idlinea = p_idlinea) AND (p_idfamilia = 0 OR p.idfamilia = p_idfamilia)) s
        WHERE coalesce(p_constock, '') <> 'S' OR s.stock > 0
        ORDER BY 1;
END $$;

CREATE OR REPLACE FUNCTION spReportStockAllAlmacenes(p_idmodelo int, p_idcategoria int, p_estado varchar, p_idlinea int,
    p_idfamilia int, p_constock varchar)
RETURNS TABLE ("Codigo" varchar, "Descripcion" varchar, "Marca" varchar, "Modelo" varchar, "Familia" varchar, "Linea" varchar,
    "Categoria" varchar, "Presentacion" varchar, "Almacen" varchar, "PCompra" numeric, "PVenta" numeric, "Stock" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo, p.nombrefamilia, p.nombrelinea, p.nombrecategoria,
        p.presentacion, al.nombrealmacen, p.ultimopcompra, p.pventa, a.stock
        FROM vproducto p JOIN productoalmacen a ON a.codigoproducto = p.codigoproducto
        LEFT JOIN almacen al ON al.codigoalmacen = a.codigoalmacen
        WHERE (coalesce(p_estado, '') = '' OR p.estado = p_estado) AND (coalesce(p_constock, '') <> 'S' OR a.stock > 0)
          AND (p_idmodelo = 0 OR p.idmodelo = p_idmodelo) AND (p_idcategoria = 0 OR p.idcategoria = p_idcategoria)
          AND (p_idlinea = 0 OR p.idlinea = p_idlinea) AND (p_idfamilia = 0 OR p.idfamilia = p_idfamilia)
        ORDER BY p.codigoproducto, a.codigoalmacen;
END $$;

CREATE OR REPLACE FUNCTION spRepProductosAgrupados(p_estado varchar, p_tipo int)
RETURNS TABLE ("Codigo" varchar, "Descripcion" varchar, "Marca" varchar, "Modelo" varchar, "Familia" varchar, "Linea" varchar,
    "Categoria" varchar, "Presentacion" varchar, "PVenta" numeric, "Stock" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo, p.nombrefamilia, p.nombrelinea, p.nombrecategoria,
        p.presentacion, p.pventa, (SELECT coalesce(sum(a.stock), 0) FROM productoalmacen a WHERE a.codigoproducto = p.codigoproducto)
        FROM vproducto p WHERE coalesce(p_estado, '') = '' OR p.estado = p_estado
        ORDER BY CASE p_tipo WHEN 1 THEN p.marca WHEN 2 THEN p.nombrecategoria ELSE p.nombrefamilia END,
            CASE WHEN p_tipo IN (1, 2) THEN '' ELSE p.nombrelinea END, p.codigoproducto;
END $$;

CREATE OR REPLACE FUNCTION spRepProductosStockPorLote(p_estado varchar, p_tipo int)
RETURNS TABLE ("Lote" varchar, "Codigo" varchar, "Descripcion" varchar, "Marca" varchar, "Modelo" varchar, "Familia" varchar,
    "Linea" varchar, "Categoria" varchar, "Presentacion" varchar, "PVenta" numeric, "Stock" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.nombrelote, p.codigoproducto, p.descripcion, p.marca, p.modelo, p.nombrefamilia, p.nombrelinea,
        p.nombrecategoria, p.presentacion, p.pventa, sum(e.cantidad - coalesce(s.cantidad, 0))
        FROM detallemovimiento e JOIN movimiento m ON m.idmovimiento = e.idmovimiento AND m.tipomovimiento = 'E'
        JOIN lote l ON l.idlote = m.idlote JOIN vproducto p ON p.codigoproducto = e.codigoproducto
        LEFT JOIN (SELECT iddetalleentrada, sum(cantidad) AS cantidad FROM detallemovimiento WHERE iddetalleentrada IS NOT NULL
            GROUP BY iddetalleentrada) s ON s.iddetalleentrada = e.iddetalle
        WHERE (p_tipo = 0 OR m.idlote = p_tipo) AND (coalesce(p_estado, '') = '' OR p.estado = p_estado) AND coalesce(m.estado, 'H') <> 'D'
        GROUP BY l.idlote, l.nombrelote, p.codigoproducto, p.descripcion, p.marca, p.modelo, p.nombrefamilia, p.nombrelinea,
            p.nombrecategoria, p.presentacion, p.pventa
        ORDER BY l.idlote, p.codigoproducto;
END $$;

CREATE OR REPLACE FUNCTION spRepProdPorMovimientos(p_codigoproducto varchar, p_idcategoria int, p_idmodelo int, p_desde timestamp,
    p_hasta timestamp, p_fecha int, p_subcodigo varchar, p_idlinea int, p_idfamilia int)
RETURNS TABLE ("CodigoMovimiento" varchar, "Fecha" timestamp, "Detalle" varchar, "CodigoProducto" varchar, "Descripcion" varchar,
    "NombreMarca" varchar, "NombreModelo" varchar, "CantEntra" numeric, "PrecioEntra" numeric, "TotalEntra" numeric,
    "Familia" varchar, "Linea" varchar, "Categoria" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.codigomovimiento, m.fechaoperacion,
        concat_ws(' ', CASE WHEN m.tipomovimiento = 'E' THEN 'ENTRADA' ELSE 'SALIDA' END, m.observacion)::varchar,
        p.codigoproducto, p.descripcion, p.marca, p.modelo, d.cantidad, d.precio, (d.cantidad * d.precio)::numeric(18, 2),
        p.nombrefamilia, p.nombrelinea, p.nombrecategoria
        FROM detallemovimiento d JOIN movimiento m ON m.idmovimiento = d.idmovimiento JOIN vproducto p ON p.codigoproducto = d.codigoproducto
        WHERE coalesce(m.estado, 'H') <> 'D' AND (p_fecha = 0 OR m.fechaoperacion::date BETWEEN p_desde::date AND p_hasta::date)
          AND (coalesce(p_codigoproducto, '') = '' OR p.codigoproducto = p_codigoproducto)
          AND (coalesce(p_subcodigo, '') = '' OR p.subcodigo = p_subcodigo)
          AND (p_idmodelo = 0 OR p.idmodelo = p_idmodelo) AND (p_idcategoria = 0 OR p.idcategoria = p_idcategoria)
          AND (p_idlinea = 0 OR p.idlinea = p_idlinea) AND (p_idfamilia = 0 OR p.idfamilia = p_idfamilia)
        ORDER BY m.fechaoperacion, m.idmovimiento, d.iddetalle;
END $$;

CREATE OR REPLACE FUNCTION spRepVtasValorizado(p_desde timestamp, p_hasta timestamp, p_codalmacen varchar)
RETURNS TABLE ("Fecha" timestamp, "Documento" varchar, "Factura" varchar, "Cliente" varchar, "SubCodigo" varchar,
    "CodigoProducto" varchar, "Descripcion" varchar, "NombreModelo" varchar, "NombreLinea" varchar, "Familia" varchar,
    "PVentaRef" numeric, "Cantidad" numeric, "PVentaFinal" numeric, "NombreAlmacen" varchar, "Tipo" varchar, "Direccion" varchar,
    "Email" varchar, "Departamento" varchar, "NombreDistrito" varchar, "Promocion" varchar, "Observa" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT v.fechaventa, v.comprobante, (SELECT concat_ws('-', f.serie, f.nro) FROM facturaventa f
        WHERE f.codventa = v.codigoventa AND coalesce(f.estado, 'H') <> 'D' ORDER BY f.idfactura LIMIT 1)::varchar,
        v.nombrecliente, p.subcodigo, d.codigoproducto, coalesce(d.descripcion, p.descripcion), p.modelo, p.nombrelinea,
        p.nombrefamilia, d.pventainicial::numeric(18, 2), d.cantidad, d.pventa::numeric(18, 2), v.nombrealmacen, v.tipoventa, v.direccion, v.email,
        NULL::varchar, NULL::varchar, NULL::varchar, v.observacion
        FROM detalleventa d JOIN vventa v ON v.codigoventa = d.codigoventa LEFT JOIN vproducto p ON p.codigoproducto = d.codigoproducto
        WHERE v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date AND coalesce(v.estado, 'H') <> 'D'
          AND (coalesce(p_codalmacen, '') = '' OR v.codigoalmacen = p_codalmacen)
        ORDER BY v.fechaventa, d.iddetalleventa;
END $$;
CREATE OR REPLACE FUNCTION spGetProductoCodeBar(p_codigoproducto varchar, p_subcodigo varchar, p_codigoalmacen varchar,
    p_pventaporalmacen boolean)
RETURNS TABLE ("CODIGO" varchar, "DESCRIPCION" varchar, "STOCK" numeric, "PVENTA" numeric, "EnKardex" varchar, "UPCompra" numeric,
    "Promo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, coalesce(a.stock, 0),
        CASE WHEN p_pventaporalmacen AND a.pventa IS NOT NULL THEN a.pventa ELSE p.pventa END, coalesce(p.enkardex, 'S'),
        coalesce(a.ultimopcompra, p.ultimopcompra, 0),
        coalesce((SELECT x."Promo" FROM spGetPromocionesProducto(p.codigoproducto, p_codigoalmacen, '') x LIMIT 1), '')::varchar
        FROM producto p LEFT JOIN productoalmacen a ON a.codigoproducto = p.codigoproducto AND a.codigoalmacen = p_codigoalmacen
        WHERE p.estado = 'H' AND CASE WHEN coalesce(p_codigoproducto, '') <> '' THEN p.codigoproducto = p_codigoproducto
            ELSE p_subcodigo IN (p.subcodigo, p.codigoproducto) END;
END $$;

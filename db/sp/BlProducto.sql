-- Procedures called by BusinessLayer.BlProducto
-- Stock card of the warehouse's products (an empty code or a 0 filter takes every product), by product and date:
-- receipt lines at their cost, issue lines at the cost of the receipt they took their units from.
CREATE OR REPLACE FUNCTION spKardex(p_codigoproducto varchar, p_codalmacen varchar, p_idcategoria int, p_idmodelo int)
RETURNS TABLE ("Fecha" timestamp, "Detalle" varchar, "CantEntra" numeric, "PrecioEntra" numeric, "TotalEntra" numeric,
    "CantSal" numeric, "PrecioSal" numeric, "TotalSal" numeric, "Producto" varchar, "CodigoProducto" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.fechaoperacion, (m.codigomovimiento || ' ' || coalesce(m.observacion, ''))::varchar,
        CASE WHEN l.entra THEN l.cantidad ELSE 0 END, CASE WHEN l.entra THEN l.precio ELSE 0 END,
        CASE WHEN l.entra THEN l.cantidad * l.precio ELSE 0 END,
        CASE WHEN l.entra THEN 0 ELSE l.cantidad END, CASE WHEN l.entra THEN 0 ELSE l.precio END,
        CASE WHEN l.entra THEN 0 ELSE l.cantidad * l.precio END, p.descripcion, p.codigoproducto
        FROM (SELECT e.codigomovimiento, e.codigoproducto, e.cantidad, e.pcompra AS precio, true AS entra, e.identrada AS id FROM entrada e
              UNION ALL
              SELECT s.codigomovimiento, s.codigoproducto, s.cantidad, coalesce(s.pcompra, 0), false, s.idsalida FROM salida s) l
        JOIN movimiento m ON m.codigomovimiento = l.codigomovimiento
        JOIN producto p ON p.codigoproducto = l.codigoproducto
        WHERE m.codigoalmacen = p_codalmacen AND (coalesce(p_codigoproducto, '') = '' OR p.codigoproducto = p_codigoproducto)
          AND (p_idcategoria = 0 OR p.idcategoria = p_idcategoria) AND (p_idmodelo = 0 OR p.idmodelo = p_idmodelo)
        ORDER BY p.codigoproducto, m.fechaoperacion, m.idmovimiento, l.entra DESC, l.id;
END $$;

-- Products sharing their description with another product.
CREATE OR REPLACE FUNCTION spGetProductosRepetidos()
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar, "NombreMarca" varchar, "NombreModelo" varchar, "REP" bigint)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion, p.marca, p.modelo, r.n
        FROM producto p JOIN (SELECT descripcion, count(*) AS n FROM producto GROUP BY descripcion HAVING count(*) > 1) r
        ON r.descripcion = p.descripcion ORDER BY p.descripcion, p.codigoproducto;
END $$;

-- The warehouse's products with their stock (0 = every family / brand).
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

-- A product with every id of its catalog (the brand and model names are kept beside the ids for the reports).
CREATE OR REPLACE FUNCTION spAddProducto(p_codigoproducto varchar, p_subcodigo varchar, p_descripcion varchar, p_codigofabrica varchar,
    p_seriefabrica varchar, p_reorden double precision, p_caracteristicas varchar, p_idcategoria int, p_idmodelo int,
    p_idestadoproducto int, p_pventa double precision, p_pventaantes double precision, p_estado varchar, p_idtipounidadmedida int,
    p_idubicacion int, p_idmaterial int, p_idtalla int, p_ultimopcompra double precision, p_enkardex varchar,
    p_pventamedio double precision, p_pventaminimo double precision, p_esluna varchar, p_comision double precision)
RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO producto (codigoproducto, subcodigo, descripcion, caracteristicas, idcategoria, idmodelo, pventa, estado,
        idtipounidadmedida, idubicacion, idmaterial, idtalla, ultimopcompra, enkardex, pventamedio, pventaminimo,
        idmarca, marca, modelo, idfamilia)
    SELECT p_codigoproducto, p_subcodigo, p_descripcion, p_caracteristicas, p_idcategoria, p_idmodelo, p_pventa, p_estado,
        p_idtipounidadmedida, p_idubicacion, p_idmaterial, p_idtalla, p_ultimopcompra, p_enkardex, p_pventamedio, p_pventaminimo,
        mo.idmarca, ma.nombremarca, mo.nombremodelo,
        (SELECT l.idfamilia FROM categoria c JOIN linea l ON l.idlinea = c.idlinea WHERE c.idcategoria = p_idcategoria)
    FROM (SELECT 1) uno LEFT JOIN modelo mo ON mo.idmodelo = p_idmodelo LEFT JOIN marca ma ON ma.idmarca = mo.idmarca;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Highest numeric product code (Maximo), whether other codes exist (Existe) and how many products there are (Filas).
CREATE OR REPLACE FUNCTION spGetMaxCodProducto()
RETURNS TABLE ("Maximo" varchar, "Existe" varchar, "Filas" bigint)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT max(CASE WHEN p.codigoproducto ~ '^[0-9]+$' THEN p.codigoproducto::bigint END)::varchar,
        (CASE WHEN count(*) > 0 THEN 'S' ELSE 'N' END)::varchar, count(*) FROM producto p;
END $$;

-- The product that already has this sub-code.
CREATE OR REPLACE FUNCTION spIsExisteProdPorSubCodigo(p_subcodigo varchar)
RETURNS TABLE ("CodigoProducto" varchar, "Descripcion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.codigoproducto, p.descripcion FROM producto p WHERE p.subcodigo = p_subcodigo;
END $$;

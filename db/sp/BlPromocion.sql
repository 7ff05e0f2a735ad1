-- Procedures called by BusinessLayer.BlPromocion
CREATE OR REPLACE FUNCTION spAddPromocion(INOUT p_idpromocion int, p_codigoproducto varchar, p_descripcion varchar,
    p_tipodescuento varchar, p_descuento numeric, p_fechainicio timestamp, p_fechafin timestamp, p_afectotodo varchar,
    p_codigoalmacen varchar, p_estadopromo varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO promocion (codigoproducto, descripcion, tipodescuento, descuento, fechainicio, fechafin, afectotodo, codigoalmacen,
        estadopromo)
        VALUES (p_codigoproducto, p_descripcion, p_tipodescuento, p_descuento, p_fechainicio, p_fechafin, p_afectotodo,
        p_codigoalmacen, p_estadopromo) RETURNING idpromocion INTO p_idpromocion;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoPromocion(p_idpromocion int, p_estadopromo varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE promocion SET estadopromo = p_estadopromo WHERE idpromocion = p_idpromocion;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spGetAllPromocion()
RETURNS TABLE ("IdPromocion" int, "CodigoProducto" varchar, "Producto" varchar, "Descripcion" varchar, "TipoDescuento" varchar,
    "Descuento" numeric, "FechaInicio" timestamp, "FechaFin" timestamp, "AfectoTodo" varchar, "CodigoAlmacen" varchar,
    "EstadoPromo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idpromocion, m.codigoproducto, p.descripcion, m.descripcion, m.tipodescuento, m.descuento, m.fechainicio,
        m.fechafin, m.afectotodo, m.codigoalmacen, m.estadopromo
        FROM promocion m LEFT JOIN producto p ON p.codigoproducto = m.codigoproducto ORDER BY m.idpromocion DESC;
END $$;

-- The product's promotions in force in the warehouse, for the sale: TipoDescuento '%' (percentage) or 'S/' (amount);
-- DSCTO '%10.00' or '10.00'; Promo '%10.00' or '(10.00)'.
CREATE OR REPLACE FUNCTION spGetPromocionesProducto(p_codigoproducto varchar, p_codigoalmacen varchar, p_pventaporalmacen varchar)
RETURNS TABLE ("IdPromocion" int, "Descripcion" varchar, "TipoDescuento" varchar, "DSCTO" varchar, "Promo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idpromocion, m.descripcion, (CASE WHEN m.tipodescuento = 'P' THEN '%' ELSE 'S/' END)::varchar,
        (CASE WHEN m.tipodescuento = 'P' THEN '%' ELSE '' END || m.descuento)::varchar,
        (CASE WHEN m.tipodescuento = 'P' THEN '%' || m.descuento ELSE '(' || m.descuento || ')' END)::varchar
        FROM promocion m WHERE m.codigoproducto = p_codigoproducto AND m.estadopromo = 'H'
          AND coalesce(m.codigoalmacen, p_codigoalmacen) = p_codigoalmacen AND now() BETWEEN m.fechainicio AND m.fechafin + interval '1 day'
        ORDER BY m.idpromocion DESC;
END $$;

-- Procedures called by BusinessLayer.BlDetalleVenta
-- A sale line of a product (addDetalleVenta), of a product without code (AddDetalleVentaSinCod: a personalised item
-- described in DescripDetalle, never in the stock card) and of a lens (AddVentaLuna: also without code).
CREATE OR REPLACE FUNCTION spAddDetalleVenta(p_codigoventa varchar, p_codigoproducto varchar, p_cantidad numeric, p_pventa numeric,
    p_pcompra numeric, p_descripdetalle varchar, p_descuentoaplicado numeric, p_pventainicial numeric, p_enkardex varchar,
    p_esluna varchar, p_identrada int, p_idgraduacion int, p_tipovision varchar, p_pvlunader numeric, p_pvlunaizq numeric,
    p_altura varchar, p_observadscto varchar, p_idpromocion int, p_comision numeric, p_bonificacion boolean,
    p_descuento_porcentaje boolean) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detalleventa (codigoventa, codigoproducto, cantidad, pventa, pcompra, descripcion, descuento, importe, pventainicial,
        enkardex, esluna, identrada, idgraduacion, tipovision, pvlunader, pvlunaizq, altura, observadscto, idpromocion, comision,
        bonificacion, descuento_porcentaje)
    VALUES (p_codigoventa, nullif(p_codigoproducto, ''), p_cantidad, p_pventa, p_pcompra, p_descripdetalle, coalesce(p_descuentoaplicado, 0),
        round(p_cantidad * p_pventa + coalesce(p_descuentoaplicado, 0), 2), p_pventainicial, p_enkardex, p_esluna, p_identrada, p_idgraduacion, p_tipovision, p_pvlunader, p_pvlunaizq, p_altura,
        p_observadscto, p_idpromocion, p_comision, coalesce(p_bonificacion, false), coalesce(p_descuento_porcentaje, false));
    RETURN 1;
END $$;

CREATE OR REPLACE FUNCTION spAddDetalleVentaSinCod(p_codigoventa varchar, p_codigoproducto varchar, p_cantidad numeric,
    p_pventa numeric, p_pcompra numeric, p_descripdetalle varchar, p_descuentoaplicado numeric, p_pventainicial numeric,
    p_enkardex varchar, p_esluna varchar, p_identrada int, p_idgraduacion int, p_tipovision varchar, p_pvlunader numeric,
    p_pvlunaizq numeric, p_altura varchar, p_observadscto varchar, p_idpromocion int, p_comision numeric, p_bonificacion boolean,
    p_descuento_porcentaje boolean) RETURNS integer
LANGUAGE sql AS $$
    SELECT spAddDetalleVenta(p_codigoventa, NULL, p_cantidad, p_pventa, p_pcompra, p_descripdetalle, p_descuentoaplicado,
        p_pventainicial, 'N', 'N', p_identrada, p_idgraduacion, p_tipovision, p_pvlunader, p_pvlunaizq, p_altura, p_observadscto,
        p_idpromocion, p_comision, p_bonificacion, p_descuento_porcentaje);
$$;

CREATE OR REPLACE FUNCTION spAddVentaLuna(p_codigoventa varchar, p_codigoproducto varchar, p_cantidad numeric,
    p_pventa numeric, p_pcompra numeric, p_descripdetalle varchar, p_descuentoaplicado numeric, p_pventainicial numeric,
    p_enkardex varchar, p_esluna varchar, p_identrada int, p_idgraduacion int, p_tipovision varchar, p_pvlunader numeric,
    p_pvlunaizq numeric, p_altura varchar, p_observadscto varchar, p_idpromocion int, p_comision numeric, p_bonificacion boolean,
    p_descuento_porcentaje boolean) RETURNS integer
LANGUAGE sql AS $$
    SELECT spAddDetalleVenta(p_codigoventa, NULL, p_cantidad, p_pventa, p_pcompra, p_descripdetalle, p_descuentoaplicado,
        p_pventainicial, 'N', 'S', p_identrada, p_idgraduacion, p_tipovision, p_pvlunader, p_pvlunaizq, p_altura, p_observadscto,
        p_idpromocion, p_comision, p_bonificacion, p_descuento_porcentaje);
$$;

-- The lines of a sale, what each charges (also read by ClassFacturacionElectronica.CreditoDebito: CODIGO, DESCRIPCION, CAN, IMPORTE, bonificacion).
CREATE OR REPLACE FUNCTION spGetDetalleVenta(p_codigoventa varchar)
RETURNS TABLE ("CODIGO" varchar, "DESCRIPCION" varchar, "CAN" numeric, "PRECIO" numeric, "DSCTO" numeric, "IMPORTE" numeric,
    "bonificacion" boolean)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.codigoproducto, coalesce(nullif(d.descripcion, ''), p.descripcion)::varchar, d.cantidad,
        round(coalesce(d.pventainicial, d.pventa), 2), d.descuento, d.importe - d.descuento, d.bonificacion
        FROM detalleventa d LEFT JOIN producto p ON p.codigoproducto = d.codigoproducto
        WHERE d.codigoventa = p_codigoventa ORDER BY d.iddetalleventa;
END $$;

-- The opening date of the establishment's open cash box (today when none is open) and whether it is today's.
CREATE OR REPLACE FUNCTION spGetFechaApertura(p_codigoalmacen varchar)
RETURNS TABLE ("FECHACAJA" timestamp, "ESIGUAL" varchar)
LANGUAGE plpgsql AS $$
DECLARE f timestamp;
BEGIN
    SELECT coalesce(max(c.fechaapertura), now()) INTO f FROM cajachica c WHERE c.codestablecimiento = p_codigoalmacen AND c.estadocierre = 'A';
    RETURN QUERY SELECT f, (CASE WHEN f::date = current_date THEN 'ES IGUAL' ELSE 'NO ES IGUAL' END)::varchar;
END $$;

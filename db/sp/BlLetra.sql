-- Procedures called by BusinessLayer.BlLetra
-- Customers' bills of exchange not yet paid that fall due up to the date (0 / '' = every customer / place).
CREATE OR REPLACE FUNCTION spRepLetrasPendPago(p_vencimiento timestamp, p_idcliente int, p_lugargiro varchar)
RETURNS TABLE ("IdLetra" int, "NroLetra" varchar, "CodVta" varchar, "Documento" varchar, "Cliente" varchar, "Referencia" varchar,
    "Vencimiento" timestamp, "Total" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT l.idletra, l.nroletra, f.codventa, concat_ws('-', f.serie, f.nro)::varchar,
        coalesce(nullif(concat_ws(' ', c.nombres, c.apellidop, c.apellidom), ''), c.nombrecomercial)::varchar, l.refgirador,
        l.vencimiento, l.monto
        FROM letra l LEFT JOIN facturaventa f ON f.idfactura = l.idfactura LEFT JOIN cliente c ON c.idcliente = l.idcliente
        WHERE l.estado = 'P' AND l.vencimiento::date <= p_vencimiento::date AND (p_idcliente = 0 OR l.idcliente = p_idcliente)
          AND (coalesce(p_lugargiro, '') = '' OR l.lugargiro = p_lugargiro)
        ORDER BY l.vencimiento, l.idletra;
END $$;

-- tipo V: a customer's bill to collect, C: a bill owed to a supplier; estado P pending, C paid.
CREATE OR REPLACE FUNCTION spAddLetra(INOUT p_idletra int, p_nroletra varchar, p_idfactura int, p_fechagiro timestamp,
    p_vencimiento timestamp, p_monto numeric, p_refgirador varchar, p_lugargiro varchar, p_idcliente int, p_registro timestamp,
    p_usuario varchar, p_modifica timestamp, p_usermodifica varchar, p_estado varchar, p_tipo varchar, p_idproveedor int,
    p_id_tipo_letra int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO letra (nroletra, idfactura, fechagiro, vencimiento, monto, refgirador, lugargiro, idcliente, registro, usuario,
        modifica, usermodifica, estado, tipo, idproveedor, id_tipo_letra)
    VALUES (p_nroletra, p_idfactura, p_fechagiro, p_vencimiento, p_monto, p_refgirador, p_lugargiro, p_idcliente, p_registro,
        p_usuario, p_modifica, p_usermodifica, p_estado, p_tipo, p_idproveedor, p_id_tipo_letra)
    RETURNING idletra INTO p_idletra;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoLetra(p_idletra int, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE letra SET estado = p_estado WHERE idletra = p_idletra;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Procedures called by BusinessLayer.BlDetalleFicha
CREATE OR REPLACE FUNCTION spAddDetalleFicha(INOUT p_id int, p_codficha varchar, p_tipogasto varchar, p_idtipooperacion varchar,
    p_detalle varchar, p_codproyecto varchar, p_iddeudoracreedor int, p_idproveedor int, p_seriefact varchar, p_nrofact varchar,
    p_fecha timestamp, p_monto numeric, p_montofact numeric)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO detalleficha (codficha, tipogasto, idtipooperacion, detalle, codproyecto, iddeudoracreedor, idproveedor, seriefact,
        nrofact, fecha, monto, montofact)
        VALUES (p_codficha, p_tipogasto, p_idtipooperacion, p_detalle, p_codproyecto, p_iddeudoracreedor, p_idproveedor, p_seriefact,
        p_nrofact, p_fecha, p_monto, p_montofact) RETURNING id INTO p_id;
END $$;

-- Deletes the sheet's items; the caller reads back the sheet code it passed.
CREATE OR REPLACE FUNCTION spDeleteAllDetalleFicha(p_codficha varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    DELETE FROM detalleficha WHERE codficha = p_codficha;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The sheet's items, with the names the sheet's report prints.
CREATE OR REPLACE FUNCTION spGetDetalleFicha(p_codficha varchar)
RETURNS TABLE ("Id" int, "TipoGasto" varchar, "IdTipoOperacion" varchar, "NombreTipoOperacion" varchar, "Detalle" varchar,
    "CodProyecto" varchar, "Nombres" varchar, "RazonSocial" varchar, "SerieFact" varchar, "NroFact" varchar, "Fecha" timestamp,
    "Monto" numeric, "MontoFact" numeric, "IdDeudorAcreedor" int, "IdProveedor" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.id, d.tipogasto, d.idtipooperacion, coalesce(t.nombretipooperacion, '')::varchar, d.detalle, d.codproyecto,
        coalesce(e.nombres || ' ' || e.apellidos, '')::varchar, coalesce(p.razonsocial, '')::varchar, d.seriefact, d.nrofact, d.fecha,
        d.monto, d.montofact, d.iddeudoracreedor, d.idproveedor
        FROM detalleficha d LEFT JOIN tipooperacion t ON t.codigotipooperacion = d.idtipooperacion
        LEFT JOIN empleado e ON e.idempleado = d.iddeudoracreedor LEFT JOIN proveedor p ON p.idproveedor = d.idproveedor
        WHERE d.codficha = p_codficha ORDER BY d.id;
END $$;

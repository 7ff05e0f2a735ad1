-- Procedures called by BusinessLayer.BlCajaChica
CREATE OR REPLACE FUNCTION spGetCajaChica(p_idcajachica int)
RETURNS TABLE ("IdCajaChica" int, "IdCajaBanco" int, "NombreCaja" varchar, "Nombres" varchar, "Apellidos" varchar,
    "FechaApertura" timestamp, "FechaCierre" timestamp, "MontoApertura" numeric, "MontoEfectivo" numeric, "EstadoCierre" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcajachica, c.idcajabanco, c.nombrecaja, e.nombres, e.apellidos, c.fechaapertura, c.fechacierre,
        c.montoapertura, c.montoefectivo, c.estadocierre
        FROM cajachica c LEFT JOIN empleado e ON e.idempleado = c.idempleado WHERE c.idcajachica = p_idcajachica;
END $$;

-- Totals of the cash box's operations per operation type: income adds, expense subtracts.
CREATE OR REPLACE FUNCTION spTotalesOperacionPorTipo(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("TIPOOPERACION" varchar, "TOTAL" numeric, "Tipo" varchar, "CAJA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.tipooperacion, sum(CASE WHEN o.tipo = 'INGRESO' THEN o.monto ELSE -o.monto END), o.tipo, c.nombrecaja
        FROM operaciones o JOIN cajachica c ON c.idcajachica = o.idcajachica
        WHERE o.idcajachica = p_idcajachica AND coalesce(o.estado, '') <> 'ANULADO'
        GROUP BY o.tipooperacion, o.tipo, c.nombrecaja ORDER BY o.tipo DESC, o.tipooperacion;
END $$;

CREATE OR REPLACE FUNCTION spTotalesOperacionPorFormaPago(p_idcajachica int, p_idcajabanco int)
RETURNS TABLE ("FORMAPAGO" varchar, "TOTAL" numeric, "CAJA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT o.formapago, sum(CASE WHEN o.tipo = 'INGRESO' THEN o.monto ELSE -o.monto END), c.nombrecaja
        FROM operaciones o JOIN cajachica c ON c.idcajachica = o.idcajachica
        WHERE o.idcajachica = p_idcajachica AND coalesce(o.estado, '') <> 'ANULADO'
        GROUP BY o.formapago, c.nombrecaja ORDER BY o.formapago;
END $$;

-- The alternative company name an establishment prints on its cash closings ('' when it has none).
CREATE OR REPLACE FUNCTION spdatoEmpresaAlterno(p_codigoalmacen varchar)
RETURNS TABLE ("NombreEmpresaAlterno" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT coalesce(a.nombreempresaalterno, '')::varchar FROM almacen a WHERE a.codigoalmacen = p_codigoalmacen;
END $$;

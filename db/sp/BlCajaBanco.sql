-- Procedures called by BusinessLayer.BlCajaBanco
-- The cash accounts the user may open in the establishment.
CREATE OR REPLACE FUNCTION spGetAllCajaBancosPorUsuario(p_idusuario int, p_codestablecimiento varchar)
RETURNS TABLE ("IdCajaBanco" int, "NombreCaja" varchar, "CuentaGeneral" varchar, "NombreMoneda" varchar, "EsConsigna" varchar,
    "Mostrador" varchar, "IdMoneda" int, "Simbolo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcajabanco, c.nombrecaja, c.cuentageneral, m.nombremoneda, c.esconsigna, c.mostrador, c.idmoneda, m.simbolo
        FROM cajabanco c JOIN usuariocajabanco u ON u.idcajabanco = c.idcajabanco AND u.idusuario = p_idusuario
        LEFT JOIN moneda m ON m.idmoneda = c.idmoneda
        WHERE c.estado = 'H'
          AND (coalesce(p_codestablecimiento, '') = '' OR coalesce(c.codestablecimiento, p_codestablecimiento) = p_codestablecimiento)
        ORDER BY c.idcajabanco;
END $$;

-- Procedures called by BusinessLayer.BlCajaBanco
-- The cash accounts the user may open in the establishment.
CREATE OR REPLACE FUNCTION spGetAllCajaBancosPorUsuario(p_idusuario int, p_codestablecimiento varchar)
RETURNS TABLE ("IdCajaBanco" int, "NombreCaja" varchar, "IdMoneda" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT b.idcajabanco, b.nombrecaja, b.idmoneda FROM cajabanco b
        JOIN usuariocajabanco u ON u.idcajabanco = b.idcajabanco AND u.idusuario = p_idusuario
        WHERE b.estado = 'H' AND (coalesce(p_codestablecimiento, '') = '' OR coalesce(b.codestablecimiento, p_codestablecimiento) = p_codestablecimiento)
        ORDER BY b.idcajabanco;
END $$;

-- Procedures called by BusinessLayer.BlConfigEmpresa
-- The mail settings of the establishment, or else the company's (the row without establishment).
CREATE OR REPLACE FUNCTION spGetCorreoConfigEmpresa(p_codestable varchar)
RETURNS TABLE ("IdEmpresa" int, "CorreoOrigen" varchar, "PassCorreoOrigen" varchar, "CorreoDestino" varchar,
    "ServidorMail" varchar, "PortMail" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idempresa, c.correoorigen, c.passcorreoorigen, c.correodestino, c.servidormail, c.portmail
        FROM configempresa c WHERE c.codestablecimiento = p_codestable OR c.codestablecimiento IS NULL
        ORDER BY c.codestablecimiento IS NULL LIMIT 1;
END $$;

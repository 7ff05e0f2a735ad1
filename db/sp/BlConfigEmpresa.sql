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

-- Saves the mail settings of the establishment (a row of its own, made the first time).
CREATE OR REPLACE FUNCTION spUpdateConfigEmpresa(p_idempresa int, p_correoorigen varchar, p_passcorreoorigen varchar,
    p_correodestino varchar, p_servidormail varchar, p_portmail int, p_codestable varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE configempresa SET idempresa = p_idempresa, correoorigen = p_correoorigen, passcorreoorigen = p_passcorreoorigen,
        correodestino = p_correodestino, servidormail = p_servidormail, portmail = p_portmail
        WHERE codestablecimiento = p_codestable;
    GET DIAGNOSTICS n = ROW_COUNT;
    IF n = 0 THEN
        INSERT INTO configempresa (idempresa, codestablecimiento, correoorigen, passcorreoorigen, correodestino, servidormail, portmail)
        VALUES (p_idempresa, p_codestable, p_correoorigen, p_passcorreoorigen, p_correodestino, p_servidormail, p_portmail);
        GET DIAGNOSTICS n = ROW_COUNT;
    END IF;
    RETURN n;
END $$;

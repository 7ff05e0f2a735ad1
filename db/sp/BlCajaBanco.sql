-- Procedures called by BusinessLayer.BlCajaBanco
-- Every cash box, with 'S' in Acceso when the user may use it.
CREATE OR REPLACE FUNCTION spGetAccesoUsuarioCajaBanco(p_idusuario int)
RETURNS TABLE ("IdCajaBanco" int, "NombreCaja" varchar, "CodEstablecimiento" varchar, "Acceso" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcajabanco, c.nombrecaja, c.codestablecimiento,
        (CASE WHEN uc.idusuario IS NULL THEN 'N' ELSE 'S' END)::varchar
        FROM cajabanco c LEFT JOIN usuariocajabanco uc ON uc.idcajabanco = c.idcajabanco AND uc.idusuario = p_idusuario
        WHERE c.estado = 'H' ORDER BY c.idcajabanco;
END $$;

-- p_check 'S' gives the user the cash box, 'N' takes it away.
CREATE OR REPLACE FUNCTION spAddUsuarioCajaBanco(p_idcajabanco int, p_idusuario int, p_check varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    IF p_check = 'S' THEN
        INSERT INTO usuariocajabanco (idusuario, idcajabanco) VALUES (p_idusuario, p_idcajabanco) ON CONFLICT DO NOTHING;
    ELSE
        DELETE FROM usuariocajabanco WHERE idusuario = p_idusuario AND idcajabanco = p_idcajabanco;
    END IF;
    RETURN 1;
END $$;

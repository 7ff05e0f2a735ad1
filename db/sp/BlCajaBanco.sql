CREATE OR REPLACE FUNCTION spGetAccesoUsuarioCajaBanco(p_idusuario int)
RETURNS TABLE ("IdCajaBanco" int, "NombreCaja" varchar, "CodEstablecimiento" varchar, "Acceso" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcajabanco, c.nombrecaja, c.codestablecimiento,
        (CASE WHEN uc.idusuario IS NULL THEN 'N' ELSE 'S' END)::varchar
        FROM cajabanco c LEFT JOIN usuariocajabanco uc ON uc.idcajabanco = c.idcajabanco AND uc.idusuario = p_idusuario
        WHERE c.estado = 'H' ORDER BY c.idcajabanco;
END $$;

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
CREATE OR REPLACE FUNCTION spAddCajaBanco(INOUT p_idcajabanco int, p_nombrecaja varchar, p_cuentageneral varchar, p_idmoneda int,
    p_idbanco int, p_codestablecimiento varchar, p_esconsigna varchar, p_mostrador varchar, p_estado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO cajabanco (nombrecaja, cuentageneral, idmoneda, idbanco, codestablecimiento, esconsigna, mostrador, estado)
        VALUES (p_nombrecaja, p_cuentageneral, p_idmoneda, p_idbanco, p_codestablecimiento, p_esconsigna, p_mostrador, p_estado)
        RETURNING idcajabanco INTO p_idcajabanco;
END $$;

CREATE OR REPLACE FUNCTION spUpdateCajaBanco(p_idcajabanco int, p_nombrecaja varchar, p_cuentageneral varchar, p_idmoneda int,
    p_idbanco int, p_codestablecimiento varchar, p_esconsigna varchar, p_mostrador varchar, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE cajabanco SET nombrecaja = p_nombrecaja, cuentageneral = p_cuentageneral, idmoneda = p_idmoneda, idbanco = p_idbanco,
        codestablecimiento = p_codestablecimiento, esconsigna = p_esconsigna, mostrador = p_mostrador, estado = p_estado
        WHERE idcajabanco = p_idcajabanco;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spFillCajaBanco(p_textobuscar varchar)
RETURNS TABLE ("IdCajaBanco" int, "NombreCaja" varchar, "CuentaGeneral" varchar, "NombreMoneda" varchar, "NombreBanco" varchar,
    "CodEstablecimiento" varchar, "EsConsigna" varchar, "Mostrador" varchar, "Estado" varchar, "IdMoneda" int, "IdBanco" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcajabanco, c.nombrecaja, c.cuentageneral, m.nombremoneda, b.nombrebanco, c.codestablecimiento,
        c.esconsigna, c.mostrador, c.estado, c.idmoneda, c.idbanco
        FROM cajabanco c LEFT JOIN moneda m ON m.idmoneda = c.idmoneda LEFT JOIN banco b ON b.idbanco = c.idbanco
        WHERE coalesce(c.nombrecaja, '') || ' ' || coalesce(c.cuentageneral, '') ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY c.idcajabanco;
END $$;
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

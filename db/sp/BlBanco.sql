-- Procedures called by BusinessLayer.BlBanco
CREATE OR REPLACE FUNCTION spAddBanco(INOUT p_idbanco int, p_nombrebanco varchar, p_estado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO banco (nombrebanco, estado) VALUES (p_nombrebanco, p_estado) RETURNING idbanco INTO p_idbanco;
END $$;

CREATE OR REPLACE FUNCTION spUpdateBanco(p_idbanco int, p_nombrebanco varchar, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE banco SET nombrebanco = p_nombrebanco, estado = p_estado WHERE idbanco = p_idbanco;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spFillBanco(p_textobuscar varchar)
RETURNS TABLE ("IdBanco" int, "NombreBanco" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT b.idbanco, b.nombrebanco, b.estado FROM banco b
        WHERE b.nombrebanco ILIKE '%' || coalesce(p_textobuscar, '') || '%' ORDER BY b.nombrebanco;
END $$;

CREATE OR REPLACE FUNCTION spGetAllBanco()
RETURNS TABLE ("IdBanco" int, "NombreBanco" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT b.idbanco, b.nombrebanco, b.estado FROM banco b ORDER BY b.nombrebanco;
END $$;

CREATE OR REPLACE FUNCTION spGetBanco(p_idbanco int)
RETURNS TABLE ("IdBanco" int, "NombreBanco" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT b.idbanco, b.nombrebanco, b.estado FROM banco b WHERE b.idbanco = p_idbanco;
END $$;

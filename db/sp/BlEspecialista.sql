-- Procedures called by BusinessLayer.BlEspecialista
-- A specialist; the id comes back as the OUTPUT value.
CREATE OR REPLACE FUNCTION spAddEspecialista(INOUT p_idespecialista int, p_nombres varchar, p_apellidos varchar, p_estado varchar,
    p_codestablecimiento varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO especialista (nombres, apellidos, estado, codestablecimiento)
        VALUES (p_nombres, p_apellidos, p_estado, p_codestablecimiento) RETURNING idespecialista INTO p_idespecialista;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEspecialista(p_idespecialista int, p_nombres varchar, p_apellidos varchar, p_estado varchar,
    p_codestablecimiento varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE especialista SET nombres = p_nombres, apellidos = p_apellidos, estado = p_estado, codestablecimiento = p_codestablecimiento
        WHERE idespecialista = p_idespecialista;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Every specialist with the establishment they belong to.
CREATE OR REPLACE FUNCTION spFillMantEspecialista()
RETURNS TABLE ("IdEspecialista" int, "Nombres" varchar, "Apellidos" varchar, "CodEstablecimiento" varchar, "Establecimiento" varchar,
    "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT e.idespecialista, e.nombres, e.apellidos, e.codestablecimiento, a.nombrealmacen, e.estado
        FROM especialista e LEFT JOIN almacen a ON a.codigoalmacen = e.codestablecimiento ORDER BY e.nombres, e.apellidos;
END $$;

-- The enabled specialists who attend in the establishment.
CREATE OR REPLACE FUNCTION spGetAllEspecilistas(p_codestablecimiento varchar)
RETURNS TABLE ("IdEspecialista" int, "Nombres" varchar, "Apellidos" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT e.idespecialista, e.nombres, e.apellidos FROM especialista e
        JOIN especialistaalmacen x ON x.idespecialista = e.idespecialista AND x.codestablecimiento = p_codestablecimiento
        WHERE e.estado = 'H' ORDER BY e.nombres, e.apellidos;
END $$;

-- Links (p_checkx 'S') or unlinks the specialist and the establishment; 1 when done.
CREATE OR REPLACE FUNCTION spAddespecialistaAlmacen(p_codestablecimiento varchar, p_idespecialista int, p_checkx varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    DELETE FROM especialistaalmacen WHERE codestablecimiento = p_codestablecimiento AND idespecialista = p_idespecialista;
    IF p_checkx = 'S' THEN
        INSERT INTO especialistaalmacen VALUES (p_codestablecimiento, p_idespecialista);
    END IF;
    RETURN 1;
END $$;

-- Procedures called by BusinessLayer.BlFamilia
-- The familia with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteFamilia(p_idfamilia int, p_nombrefamilia varchar, p_idubicacion int)
RETURNS TABLE ("IdFamilia" int, "NombreFamilia" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idfamilia, x.nombrefamilia FROM familia x WHERE upper(trim(x.nombrefamilia)) = upper(trim(p_nombrefamilia));
END $$;

CREATE OR REPLACE FUNCTION spAddFamilia(INOUT p_idfamilia int, p_nombrefamilia varchar, p_estado varchar, p_idubicacion int)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO familia (nombrefamilia, estado, idubicacion) VALUES (p_nombrefamilia, p_estado, p_idubicacion) RETURNING idfamilia INTO p_idfamilia;
END $$;

CREATE OR REPLACE FUNCTION spGetAllFamilia()
RETURNS TABLE ("IdFamilia" int, "NombreFamilia" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT f.idfamilia, f.nombrefamilia, f.estado FROM familia f ORDER BY f.nombrefamilia;
END $$;

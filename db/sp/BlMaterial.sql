-- Procedures called by BusinessLayer.BlMaterial
-- The material with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteMaterial(p_idmaterial int, p_nombrematerial varchar)
RETURNS TABLE ("IdMaterial" int, "NombreMaterial" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idmaterial, x.nombrematerial FROM material x WHERE upper(trim(x.nombrematerial)) = upper(trim(p_nombrematerial));
END $$;

CREATE OR REPLACE FUNCTION spAddMaterial(INOUT p_idmaterial int, p_nombrematerial varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO material (nombrematerial) VALUES (p_nombrematerial) RETURNING idmaterial INTO p_idmaterial;
END $$;

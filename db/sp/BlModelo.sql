-- Procedures called by BusinessLayer.BlModelo
-- Another model of the same brand with that name.
CREATE OR REPLACE FUNCTION spExisteModelo(p_idmodelo int, p_nombremodelo varchar, p_idmarca int)
RETURNS TABLE ("IdModelo" int, "NombreModelo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmodelo, m.nombremodelo FROM modelo m
        WHERE upper(m.nombremodelo) = upper(p_nombremodelo) AND m.idmarca = p_idmarca AND m.idmodelo <> coalesce(p_idmodelo, 0);
END $$;

CREATE OR REPLACE FUNCTION spAddModelo(INOUT p_idmodelo int, p_nombremodelo varchar, p_idmarca int, p_estado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO modelo (nombremodelo, idmarca, estado) VALUES (p_nombremodelo, p_idmarca, p_estado) RETURNING idmodelo INTO p_idmodelo;
END $$;

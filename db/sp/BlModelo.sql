-- Procedures called by BusinessLayer.BlModelo
-- The modelo with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteModelo(p_idmodelo int, p_nombremodelo varchar, p_idmarca int)
RETURNS TABLE ("IdModelo" int, "NombreModelo" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idmodelo, x.nombremodelo FROM modelo x WHERE upper(trim(x.nombremodelo)) = upper(trim(p_nombremodelo)) AND x.idmarca = p_idmarca;
END $$;

CREATE OR REPLACE FUNCTION spAddModelo(INOUT p_idmodelo int, p_nombremodelo varchar, p_idmarca int, p_estado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO modelo (nombremodelo, idmarca, estado) VALUES (p_nombremodelo, p_idmarca, p_estado) RETURNING idmodelo INTO p_idmodelo;
END $$;

-- Procedures called by BusinessLayer.BlUbicacion
-- The ubicacion with this name (within its parent), if it exists.
CREATE OR REPLACE FUNCTION spExisteUbicacion(p_idubicacion int, p_nombreubicacion varchar)
RETURNS TABLE ("IdUbicacion" int, "NombreUbicacion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT x.idubicacion, x.nombreubicacion FROM ubicacion x WHERE upper(trim(x.nombreubicacion)) = upper(trim(p_nombreubicacion));
END $$;

CREATE OR REPLACE FUNCTION spAddUbicacion(INOUT p_idubicacion int, p_nombreubicacion varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO ubicacion (nombreubicacion) VALUES (p_nombreubicacion) RETURNING idubicacion INTO p_idubicacion;
END $$;

CREATE OR REPLACE FUNCTION spGetAllUbicacion()
RETURNS TABLE ("IdUbicacion" int, "NombreUbicacion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT u.idubicacion, u.nombreubicacion FROM ubicacion u ORDER BY u.nombreubicacion;
END $$;

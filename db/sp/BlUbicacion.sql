-- Procedures called by BusinessLayer.BlUbicacion
CREATE OR REPLACE FUNCTION spGetAllUbicacion()
RETURNS TABLE ("IdUbicacion" int, "NombreUbicacion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT u.idubicacion, u.nombreubicacion FROM ubicacion u ORDER BY u.nombreubicacion;
END $$;

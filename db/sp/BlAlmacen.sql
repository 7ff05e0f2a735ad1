-- Procedures called by BusinessLayer.BlAlmacen
CREATE OR REPLACE FUNCTION spGetAllAlmacen()
RETURNS TABLE ("CodigoAlmacen" varchar, "NombreAlmacen" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.codigoalmacen, a.nombrealmacen FROM almacen a WHERE a.estado = 'H' ORDER BY a.codigoalmacen;
END $$;

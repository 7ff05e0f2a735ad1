-- Procedures called by BusinessLayer.BlAlmacen
CREATE OR REPLACE FUNCTION spGetAllAlmacen()
RETURNS TABLE ("CodigoAlmacen" varchar, "NombreAlmacen" varchar, "Direccion" varchar, "Telefono" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.codigoalmacen, a.nombrealmacen, a.direccion, a.telefono FROM almacen a
        WHERE coalesce(a.estado, 'H') = 'H' ORDER BY a.codigoalmacen;
END $$;

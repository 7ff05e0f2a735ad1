-- Procedures called by BusinessLayer.BlAlmacen
CREATE OR REPLACE FUNCTION spGetAllAlmacen()
RETURNS TABLE ("CodigoAlmacen" varchar, "NombreAlmacen" varchar, "Direccion" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.codigoalmacen, a.nombrealmacen, a.direccion FROM almacen a WHERE a.estado = 'H' ORDER BY a.codigoalmacen;
END $$;

-- The warehouse with the district it stands in (id) and that district's department and province; id 0 when it has none.
CREATE OR REPLACE FUNCTION spGetAlmacen(p_codigoalmacen varchar)
RETURNS TABLE ("CodigoAlmacen" varchar, "NombreAlmacen" varchar, "Direccion" varchar, id int, department_id int, province_id int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.codigoalmacen, a.nombrealmacen, a.direccion, coalesce(di.iddistrito, 0), p.iddepartamento, p.idprovincia
    FROM almacen a
    LEFT JOIN distrito di ON di.iddistrito = a.iddistrito
    LEFT JOIN provincia p ON p.idprovincia = di.idprovincia
    WHERE a.codigoalmacen = p_codigoalmacen;
END $$;

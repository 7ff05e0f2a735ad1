-- Procedures called by BusinessLayer.BlUsuarioAlmacen
-- Every warehouse, with 'S' in Acceso when the user may work in it.
CREATE OR REPLACE FUNCTION spGetAccesoUserAlmacen(p_idusuario int)
RETURNS TABLE ("CodigoAlmacen" varchar, "NombreAlmacen" varchar, "Direccion" varchar, "Acceso" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.codigoalmacen, a.nombrealmacen, a.direccion,
        (CASE WHEN ua.idusuario IS NULL THEN 'N' ELSE 'S' END)::varchar
        FROM almacen a LEFT JOIN usuarioalmacen ua ON ua.codigoalmacen = a.codigoalmacen AND ua.idusuario = p_idusuario
        WHERE a.estado = 'H' ORDER BY a.codigoalmacen;
END $$;

-- p_check 'S' gives the user the warehouse, 'N' takes it away.
CREATE OR REPLACE FUNCTION spAddUsuarioAlmacen(p_codigoalmacen varchar, p_idusuario int, p_check varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    IF p_check = 'S' THEN
        INSERT INTO usuarioalmacen (idusuario, codigoalmacen) VALUES (p_idusuario, p_codigoalmacen) ON CONFLICT DO NOTHING;
    ELSE
        DELETE FROM usuarioalmacen WHERE idusuario = p_idusuario AND codigoalmacen = p_codigoalmacen;
    END IF;
    RETURN 1;
END $$;

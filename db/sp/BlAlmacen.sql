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

CREATE OR REPLACE FUNCTION spAddAlmacen(p_codigoalmacen varchar, p_nombrealmacen varchar, p_direccion varchar, p_telefono varchar,
    p_iddistrito int, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO almacen (codigoalmacen, nombrealmacen, direccion, telefono, iddistrito, estado)
        VALUES (p_codigoalmacen, p_nombrealmacen, p_direccion, p_telefono, p_iddistrito, p_estado);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateAlmacen(p_codigoalmacen varchar, p_nombrealmacen varchar, p_direccion varchar, p_telefono varchar,
    p_iddistrito int, p_estado varchar, p_codigoalmacenantes varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE almacen SET codigoalmacen = p_codigoalmacen, nombrealmacen = p_nombrealmacen, direccion = p_direccion,
        telefono = p_telefono, iddistrito = p_iddistrito, estado = p_estado
        WHERE codigoalmacen = p_codigoalmacenantes;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Establishments with their location, by code or name.
CREATE OR REPLACE FUNCTION spFillAlmacen(p_textobuscar varchar)
RETURNS TABLE ("CodigoAlmacen" varchar, "NombreAlmacen" varchar, "Direccion" varchar, "Telefono" varchar, "Departamento" varchar,
    "Provincia" varchar, "Distrito" varchar, "Estado" varchar, "IdDepartamento" int, "IdProvincia" int, "IdDistrito" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT a.codigoalmacen, a.nombrealmacen, a.direccion, a.telefono, d.nombredepartamento, p.nombreprovincia,
        t.nombredistrito, a.estado, d.iddepartamento, p.idprovincia, t.iddistrito
        FROM almacen a LEFT JOIN distrito t ON t.iddistrito = a.iddistrito LEFT JOIN provincia p ON p.idprovincia = t.idprovincia
        LEFT JOIN departamento d ON d.iddepartamento = p.iddepartamento
        WHERE a.codigoalmacen || ' ' || coalesce(a.nombrealmacen, '') ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY a.codigoalmacen;
END $$;

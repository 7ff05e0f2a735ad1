-- Procedures called by BusinessLayer.BlUsuario
CREATE OR REPLACE FUNCTION spAddUsuario(INOUT p_idusuario int, p_nombreusuario varchar, p_pass varchar, p_estado varchar,
    p_idempleado int, p_idgrupo int, p_iscajero varchar, p_idusuarioreg int, p_codalmacen varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO usuario (nombreusuario, pass, estado, idempleado, idgrupo, iscajero)
    VALUES (p_nombreusuario, p_pass, p_estado, p_idempleado, p_idgrupo, p_iscajero) RETURNING idusuario INTO p_idusuario;
    INSERT INTO usuarioalmacen (idusuario, codigoalmacen) VALUES (p_idusuario, p_codalmacen) ON CONFLICT DO NOTHING;
END $$;

CREATE OR REPLACE FUNCTION spUpdateUsuario(p_idusuario int, p_nombreusuario varchar, p_pass varchar, p_estado varchar,
    p_idempleado int, p_idgrupo int, p_iscajero varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE usuario SET nombreusuario = p_nombreusuario, pass = p_pass, estado = p_estado, idempleado = p_idempleado,
        idgrupo = p_idgrupo, iscajero = p_iscajero WHERE idusuario = p_idusuario;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spAnularUsuario(p_idusuario int) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE usuario SET estado = 'A' WHERE idusuario = p_idusuario;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- The users with their employee's data, found by user name, names or DNI.
CREATE OR REPLACE FUNCTION spFillUserPerso(p_textobuscar varchar)
RETURNS TABLE ("IdUsuario" int, "NombreUsuario" varchar, "Pass" varchar, "IdGrupo" int, "NombreGrupo" varchar,
    "IsCajero" varchar, "Estado" varchar, "IdEmpleado" int, "Nombres" varchar, "Apellidos" varchar, "Dni" varchar,
    "Direccion" varchar, "Telefono" varchar, "IdCargo" int, "IsVendedor" varchar, "Correo" varchar,
    "FechaNacimiento" date, "FechaInicio" date, "Ruc" varchar, "NroExtranjero" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT u.idusuario, u.nombreusuario, u.pass, u.idgrupo, g.nombregrupo, u.iscajero, u.estado, e.idempleado,
        e.nombres, e.apellidos, e.dni, e.direccion, e.telefono, e.idcargo, e.isvendedor, e.correo, e.fechanacimiento,
        e.fechainicio, e.ruc, e.nroextranjero
        FROM usuario u LEFT JOIN empleado e ON e.idempleado = u.idempleado LEFT JOIN grupo g ON g.idgrupo = u.idgrupo
        WHERE u.estado <> 'A' AND (u.nombreusuario || ' ' || coalesce(e.nombres, '') || ' ' || coalesce(e.apellidos, '')
            || ' ' || coalesce(e.dni, '')) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY u.nombreusuario;
END $$;

CREATE OR REPLACE FUNCTION spGetAllUsuario()
RETURNS TABLE ("IdUsuario" int, "NombreUsuario" varchar, "IdGrupo" int, "IdEmpleado" int, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT u.idusuario, u.nombreusuario, u.idgrupo, u.idempleado, u.estado FROM usuario u
        WHERE u.estado <> 'A' ORDER BY u.nombreusuario;
END $$;

-- Every menu of the module with the group's visibility ('1'/'0') and the user's own ('1'/'0', '' when none):
-- what FormPrincipal.cargarAccesoUsuario reads.
CREATE OR REPLACE FUNCTION spLoadAccesoSistema(p_idmodulo int, p_idgrupo int, p_idusuario int)
RETURNS TABLE ("IdMenu" int, "NombreMenu" varchar, "Visible" varchar, "VisibleUser" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmenu, m.nombremenu,
        (CASE WHEN coalesce(mg.visible, false) THEN '1' ELSE '0' END)::varchar,
        (CASE WHEN a.idmenu IS NULL THEN '' WHEN a.visible THEN '1' ELSE '0' END)::varchar
        FROM menu m LEFT JOIN menugrupo mg ON mg.idmenu = m.idmenu AND mg.idgrupo = p_idgrupo
        LEFT JOIN accesomenu a ON a.idmenu = m.idmenu AND a.idusuario = p_idusuario
        WHERE m.idmodulo = p_idmodulo AND m.estado = 'H' ORDER BY m.posicionorden;
END $$;

CREATE OR REPLACE FUNCTION spUpdateClave(p_idusuario int, p_pass varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE usuario SET pass = p_pass WHERE idusuario = p_idusuario;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- A row when the (ciphered) password is the user's.
CREATE OR REPLACE FUNCTION spValidarPassActual(p_idusuario int, p_pass varchar)
RETURNS TABLE ("IdUsuario" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT u.idusuario FROM usuario u WHERE u.idusuario = p_idusuario AND u.pass = p_pass;
END $$;

-- The user found by name with what the session needs: group, employee, the warehouse (the employee's own if the user
-- has access to it, else the first one granted) and the server's date and time.
CREATE OR REPLACE FUNCTION spIniciarSesion(p_nombreusuario varchar)
RETURNS TABLE ("IdUsuario" int, "NombreUsuario" varchar, "Pass" varchar, "Estado" varchar, "IdGrupo" int,
    "EsSuperUsuario" boolean, "IdEmpleado" int, "Responsable" varchar, "CodigoAlmacen" varchar, "NombreAlmacen" varchar,
    "Direccion" varchar, "Telefono" varchar, "PermiteVenta" varchar, "FechaServidor" timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT u.idusuario, u.nombreusuario, u.pass, u.estado, coalesce(u.idgrupo, 0),
        coalesce(g.essuperusuario, false), coalesce(u.idempleado, 0),
        trim(coalesce(e.nombres, '') || ' ' || coalesce(e.apellidos, ''))::varchar,
        a.codigoalmacen, a.nombrealmacen, a.direccion, a.telefono, a.permiteventa, localtimestamp::timestamp
        FROM usuario u LEFT JOIN grupo g ON g.idgrupo = u.idgrupo LEFT JOIN empleado e ON e.idempleado = u.idempleado
        LEFT JOIN LATERAL (SELECT al.* FROM usuarioalmacen ua JOIN almacen al ON al.codigoalmacen = ua.codigoalmacen
            WHERE ua.idusuario = u.idusuario ORDER BY (al.codigoalmacen = e.codigoalmacen) DESC, al.codigoalmacen LIMIT 1) a ON true
        WHERE u.nombreusuario = p_nombreusuario;
END $$;

-- Procedures called by BusinessLayer.BlProveedor
CREATE OR REPLACE FUNCTION spAddProveedor(INOUT p_idproveedor int, p_razonsocial varchar, p_ruc varchar, p_direccion varchar,
    p_telefono varchar, p_email varchar, p_idtipoproveedor int, p_estado varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO proveedor (razonsocial, ruc, direccion, telefono, email, idtipoproveedor, estado)
        VALUES (p_razonsocial, p_ruc, p_direccion, p_telefono, p_email, p_idtipoproveedor, p_estado) RETURNING idproveedor INTO p_idproveedor;
END $$;

CREATE OR REPLACE FUNCTION spUpdateProveedor(p_idproveedor int, p_razonsocial varchar, p_ruc varchar, p_direccion varchar,
    p_telefono varchar, p_email varchar, p_idtipoproveedor int, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE proveedor SET razonsocial = p_razonsocial, ruc = p_ruc, direccion = p_direccion, telefono = p_telefono, email = p_email,
        idtipoproveedor = p_idtipoproveedor, estado = p_estado WHERE idproveedor = p_idproveedor;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Suppliers by name or RUC, with their line of business.
CREATE OR REPLACE FUNCTION spFillProveedor(p_textobuscar varchar)
RETURNS TABLE ("IdProveedor" int, "RazonSocial" varchar, "Ruc" varchar, "Direccion" varchar, "Telefono" varchar, "Email" varchar,
    "Rubro" varchar, "Estado" varchar, "IdTipoProveedor" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.idproveedor, p.razonsocial, p.ruc, p.direccion, p.telefono, p.email, t.rubro, p.estado, p.idtipoproveedor
        FROM proveedor p LEFT JOIN tipoproveedor t ON t.idtipoproveedor = p.idtipoproveedor
        WHERE coalesce(p.razonsocial, '') || ' ' || coalesce(p.ruc, '') ILIKE '%' || coalesce(p_textobuscar, '') || '%'
        ORDER BY p.razonsocial;
END $$;

CREATE OR REPLACE FUNCTION spGetAllProveedor()
RETURNS TABLE ("IdProveedor" int, "RazonSocial" varchar, "Ruc" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.idproveedor, p.razonsocial, p.ruc FROM proveedor p WHERE p.estado = 'H' ORDER BY p.razonsocial;
END $$;

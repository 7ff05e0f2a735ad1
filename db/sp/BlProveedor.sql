-- Procedures called by BusinessLayer.BlProveedor
CREATE OR REPLACE FUNCTION spGetAllProveedor()
RETURNS TABLE ("IdProveedor" int, "RazonSocial" varchar, "Ruc" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT p.idproveedor, p.razonsocial, p.ruc FROM proveedor p WHERE p.estado = 'H' ORDER BY p.razonsocial;
END $$;

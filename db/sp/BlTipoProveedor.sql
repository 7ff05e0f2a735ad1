-- Procedures called by BusinessLayer.BlTipoProveedor
CREATE OR REPLACE FUNCTION spGetAllTipoProveedor()
RETURNS TABLE ("IdTipoProveedor" int, "Rubro" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.idtipoproveedor, t.rubro, t.estado FROM tipoproveedor t ORDER BY t.rubro;
END $$;

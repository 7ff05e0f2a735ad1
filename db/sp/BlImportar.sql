-- Procedures called by BusinessLayer.BlImportar
-- Sets a product's sale and purchase prices (the import of prices from Excel).
CREATE OR REPLACE FUNCTION spExcelSetPrecios(p_codigoproducto varchar, p_pventa numeric, p_pcompra numeric) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE producto SET pventa = p_pventa, ultimopcompra = p_pcompra WHERE codigoproducto = p_codigoproducto;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

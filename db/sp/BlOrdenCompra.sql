-- Procedures called by BusinessLayer.BlOrdenCompra
CREATE OR REPLACE FUNCTION spUpdateEstadoOrdenOC(p_codordencompra varchar, p_estadoorden varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE ordencompra SET estadoorden = p_estadoorden WHERE codordencompra = p_codordencompra;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

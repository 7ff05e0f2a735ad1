-- Procedures called by BusinessLayer.BlOrdenCompraEstado
CREATE OR REPLACE FUNCTION spAddOrdenCompraEstado(p_codordencompra varchar, p_idusuario int, p_fecha timestamp,
    p_observacion varchar, p_estado varchar, p_responsable varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO ordencompraestado (codordencompra, idusuario, fecha, observacion, estado, responsable)
        VALUES (p_codordencompra, p_idusuario, p_fecha, p_observacion, p_estado, p_responsable);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Procedures called by BusinessLayer.BlVentaEntrega
CREATE OR REPLACE FUNCTION spAddVentaEntrega(p_codigoventa varchar, p_idusuario int, p_fechaentregado timestamp,
    p_fecharegistro timestamp, p_observacion varchar, p_idcajachica int, p_codestadoentrega varchar) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO ventaentrega (codigoventa, idusuario, fechaentregado, fecharegistro, observacion, idcajachica, codestadoentrega)
    VALUES (p_codigoventa, p_idusuario, p_fechaentregado, p_fecharegistro, p_observacion, p_idcajachica, p_codestadoentrega);
    RETURN 1;
END $$;

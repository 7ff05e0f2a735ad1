-- Procedures called by BusinessLayer.BlEntrada2
-- addEntrada: the same receipt line as BlEntrada's.
CREATE OR REPLACE FUNCTION spAddEntrada2(INOUT p_identrada2 int, p_codigomovimiento2 varchar, p_cantidad numeric, p_pcompra numeric,
    p_stock numeric, p_codigoproducto varchar, p_tipocambio numeric, p_fechaentrada timestamp, p_codalmacen varchar,
    p_actualizastock varchar, p_pventa numeric, p_idlote int, p_pventamedio numeric, p_pventaminimo numeric, p_pcompramonori numeric)
LANGUAGE plpgsql AS $$
BEGIN
    p_identrada2 := spAddEntrada(p_identrada2, p_codigomovimiento2, p_cantidad, p_pcompra, p_stock, p_codigoproducto, p_tipocambio,
        p_fechaentrada, p_codalmacen, p_actualizastock, p_pventa, p_idlote, p_pventamedio, p_pventaminimo, p_pcompramonori);
END $$;

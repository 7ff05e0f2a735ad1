-- Procedures called by BusinessLayer.BlEntrada2
-- addEntrada: the same entry line as BlEntrada's.
CREATE OR REPLACE FUNCTION spAddEntrada2(INOUT p_identrada2 int, p_codigomovimiento2 varchar, p_cantidad double precision,
    p_pcompra double precision, p_stock double precision, p_codigoproducto varchar, p_tipocambio double precision,
    p_fechaentrada timestamp, p_codalmacen varchar, p_actualizastock varchar, p_pventa double precision, p_idlote int,
    p_pventamedio double precision, p_pventaminimo double precision, p_pcompramonori double precision)
LANGUAGE plpgsql AS $$
BEGIN
    p_identrada2 := spAddEntrada(p_identrada2, p_codigomovimiento2, p_cantidad, p_pcompra, p_stock, p_codigoproducto, p_tipocambio,
        p_fechaentrada, p_codalmacen, p_actualizastock, p_pventa, p_idlote, p_pventamedio, p_pventaminimo, p_pcompramonori);
END $$;

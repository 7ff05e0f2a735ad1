-- Procedures called by BusinessLayer.BlCabeceraDetalle
CREATE OR REPLACE FUNCTION spGetCabeceraDetallesIdCabecera(p_id_cabecera int)
RETURNS TABLE (id_cabeceras_detalles int, descripcion varchar, estado boolean)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.id_cabeceras_detalles, d.descripcion, d.estado FROM cabeceradetalle d
        WHERE d.id_cabecera = p_id_cabecera AND d.estado ORDER BY d.id_cabeceras_detalles;
END $$;

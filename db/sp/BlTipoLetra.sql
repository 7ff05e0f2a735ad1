-- Procedures called by BusinessLayer.BlTipoLetra
CREATE OR REPLACE FUNCTION spGetAllTipoLetra()
RETURNS TABLE (id_tipo_letra int, descripcion varchar, estado boolean)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.id_tipo_letra, t.descripcion, t.estado FROM tipoletra t WHERE t.estado ORDER BY t.id_tipo_letra;
END $$;

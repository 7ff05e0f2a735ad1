-- Procedures called by BusinessLayer.BlDocumento
-- The enabled documents (all of them when no code is given).
CREATE OR REPLACE FUNCTION spGetAllDocumentos(p_coddocumento varchar)
RETURNS TABLE ("CodDocumento" varchar, "NombreDocumento" varchar, "Abreviatura" varchar, "NameReporte" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.coddocumento, d.nombredocumento, d.abreviatura, d.namereporte FROM documento d
        WHERE d.estado = 'H' AND (coalesce(p_coddocumento, '') = '' OR d.coddocumento = p_coddocumento)
        ORDER BY d.coddocumento;
END $$;

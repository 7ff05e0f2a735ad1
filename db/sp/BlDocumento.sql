-- Procedures called by BusinessLayer.BlDocumento
-- The documents with their current series and how many were issued, in the establishment: those of sales
-- (spGetDocumentosVenta), the credit notes (spGetDocumentosNC) and the electronic invoices and receipts (spGetDocumentosFacturaVenta).
CREATE OR REPLACE FUNCTION spGetDocumentosVenta(p_codestable varchar, p_codalmacen varchar)
RETURNS TABLE ("CodDocumento" varchar, "NombreDocumento" varchar, "SerieActual" varchar, "Emitidos" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.coddocumento, d.nombredocumento, c.serieactual, c.emitidos
        FROM documentocorrelativo c JOIN documento d ON d.coddocumento = c.coddocumento
        WHERE c.codestablecimiento = p_codestable AND c.soloventas = 'S' AND d.estado = 'H' ORDER BY d.coddocumento, c.serieactual;
END $$;

CREATE OR REPLACE FUNCTION spGetDocumentosNC(p_codestable varchar)
RETURNS TABLE ("CodDocumento" varchar, "NombreDocumento" varchar, "SerieActual" varchar, "Emitidos" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.coddocumento, (d.nombredocumento || ' ' || c.serieactual)::varchar, c.serieactual, c.emitidos
        FROM documentocorrelativo c JOIN documento d ON d.coddocumento = c.coddocumento
        WHERE c.codestablecimiento = p_codestable AND c.coddocumento = '07' ORDER BY c.serieactual;
END $$;

CREATE OR REPLACE FUNCTION spGetDocumentosFacturaVenta(p_codestable varchar)
RETURNS TABLE ("CodDocumento" varchar, "NombreDocumento" varchar, "SerieActual" varchar, "Emitidos" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.coddocumento, d.nombredocumento, c.serieactual, c.emitidos
        FROM documentocorrelativo c JOIN documento d ON d.coddocumento = c.coddocumento
        WHERE c.codestablecimiento = p_codestable AND c.coddocumento IN ('01', '03') ORDER BY d.coddocumento;
END $$;

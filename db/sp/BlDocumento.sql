CREATE OR REPLACE FUNCTION spGetAllDocumentos(p_coddocumento varchar)
RETURNS TABLE ("CodDocumento" varchar, "NombreDocumento" varchar, "Abreviatura" varchar, "NameReporte" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.coddocumento, d.nombredocumento, d.abreviatura, d.namereporte FROM documento d
        WHERE d.estado = 'H' AND (coalesce(p_coddocumento, '') = '' OR d.coddocumento = p_coddocumento)
        ORDER BY d.coddocumento;
END $$;
CREATE OR REPLACE FUNCTION spAddDocumento(p_coddocumento varchar, p_nombredocumento varchar, p_abreviatura varchar, p_estado varchar,
    p_contable varchar, p_afectoimpuesto varchar, p_namereporte varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    INSERT INTO documento (coddocumento, nombredocumento, abreviatura, estado, contable, afectoimpuesto, namereporte)
        VALUES (p_coddocumento, p_nombredocumento, p_abreviatura, p_estado, p_contable, p_afectoimpuesto, p_namereporte);
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateDocumento(p_coddocumento varchar, p_nombredocumento varchar, p_abreviatura varchar, p_estado varchar,
    p_contable varchar, p_afectoimpuesto varchar, p_namereporte varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE documento SET nombredocumento = p_nombredocumento, abreviatura = p_abreviatura, estado = p_estado, contable = p_contable,
        afectoimpuesto = p_afectoimpuesto, namereporte = p_namereporte WHERE coddocumento = p_coddocumento;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spFillMantDocs(p_nombredocumento varchar)
RETURNS TABLE ("CodDocumento" varchar, "NombreDocumento" varchar, "Abreviatura" varchar, "Contable" varchar, "AfectoImpuesto" varchar,
    "NameReporte" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.coddocumento, d.nombredocumento, d.abreviatura, d.contable, d.afectoimpuesto, d.namereporte, d.estado
        FROM documento d WHERE d.nombredocumento ILIKE '%' || coalesce(p_nombredocumento, '') || '%' ORDER BY d.coddocumento;
END $$;
-- The documents with their current series and how many were issued, in the establishment: those of sales
-- (spGetDocumentosVenta), the credit notes (spGetDocumentosNC) and the electronic invoices and receipts (spGetDocumentosFacturaVenta).
CREATE OR REPLACE FUNCTION spGetDocumentosVenta(p_codestable varchar, p_codalmacen varchar)
RETURNS TABLE ("CodDocumento" varchar, "NombreDocumento" varchar, "SerieActual" varchar, "Emitidos" int, "Automatico" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.coddocumento, d.nombredocumento, c.serieactual, c.emitidos, c.automatico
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

-- The series of a document in the establishment and how many were issued (the next number is Emitidos + 1).
CREATE OR REPLACE FUNCTION spGetCorrelativoDoc(p_codestable varchar, p_coddocumento varchar, p_serieactual varchar)
RETURNS TABLE ("SerieActual" varchar, "Emitidos" int)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.serieactual, c.emitidos FROM documentocorrelativo c
        WHERE c.codestablecimiento = p_codestable AND c.coddocumento = p_coddocumento AND c.serieactual = p_serieactual;
END $$;

-- Procedures called by BusinessLayer.BlDocumentoCorrelativo. A correlative is known by its key
-- "CodDocumento|CodAlmacen|SerieActual" (column Llave), the LlaveAntes the Bl class passes to update or delete it.
CREATE OR REPLACE FUNCTION spFillMantCorrelativoDoc()
RETURNS TABLE ("Llave" varchar, "CodDocumento" varchar, "NombreDocumento" varchar, "CodAlmacen" varchar,
    "NombreAlmacen" varchar, "SerieActual" varchar, "Emitidos" int, "CodEstablecimiento" varchar, "SoloVentas" varchar,
    "Automatico" varchar, "NameReporte" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT (c.coddocumento || '|' || c.codalmacen || '|' || c.serieactual)::varchar, c.coddocumento,
        d.nombredocumento, c.codalmacen, a.nombrealmacen, c.serieactual, c.emitidos, c.codestablecimiento, c.soloventas,
        c.automatico, c.namereporte
        FROM documentocorrelativo c LEFT JOIN documento d ON d.coddocumento = c.coddocumento
        LEFT JOIN almacen a ON a.codigoalmacen = c.codalmacen
        ORDER BY c.codalmacen, c.coddocumento, c.serieactual;
END $$;

-- Returns the document code (the OUTPUT the Bl class reads).
CREATE OR REPLACE FUNCTION spAddDocumentoCorrelativo(INOUT p_coddocumento varchar, p_codalmacen varchar, p_serieactual varchar,
    p_emitidos int, p_codestablecimiento varchar, p_soloventas varchar, p_automatico varchar, p_namereporte varchar)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO documentocorrelativo (coddocumento, codalmacen, serieactual, emitidos, codestablecimiento, soloventas, automatico, namereporte)
    VALUES (p_coddocumento, p_codalmacen, p_serieactual, p_emitidos, p_codestablecimiento, p_soloventas, p_automatico, p_namereporte);
END $$;

CREATE OR REPLACE FUNCTION spUpdateDocumentoCorrelativo(p_coddocumento varchar, p_codalmacen varchar, p_serieactual varchar,
    p_emitidos int, p_codestablecimiento varchar, p_soloventas varchar, p_automatico varchar, p_llaveantes varchar,
    p_namereporte varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE documentocorrelativo SET coddocumento = p_coddocumento, codalmacen = p_codalmacen, serieactual = p_serieactual,
        emitidos = p_emitidos, codestablecimiento = p_codestablecimiento, soloventas = p_soloventas,
        automatico = p_automatico, namereporte = p_namereporte
        WHERE coddocumento || '|' || codalmacen || '|' || serieactual = p_llaveantes;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spDeleteDocCorrelativo(p_llaveantes varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    DELETE FROM documentocorrelativo WHERE coddocumento || '|' || codalmacen || '|' || serieactual = p_llaveantes;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

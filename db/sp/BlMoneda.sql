-- Procedures called by BusinessLayer.BlMoneda
CREATE OR REPLACE FUNCTION spGetAllMoneda()
RETURNS TABLE ("IdMoneda" int, "NombreMoneda" varchar, "Simbolo" varchar, "Estado" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT m.idmoneda, m.nombremoneda, m.simbolo, m.estado FROM moneda m ORDER BY m.idmoneda;
END $$;

-- The exchange rate of a currency in a cash box, set when it is opened.
CREATE OR REPLACE FUNCTION spAddCajaChicaMoneda(p_idcajachica int, p_idmoneda int, p_tc numeric) RETURNS integer
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO cajachicamoneda (idcajachica, idmoneda, tc) VALUES (p_idcajachica, p_idmoneda, p_tc)
        ON CONFLICT (idcajachica, idmoneda) DO UPDATE SET tc = p_tc;
    RETURN 1;
END $$;

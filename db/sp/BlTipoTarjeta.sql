-- Procedures called by BusinessLayer.BlTipoTarjeta
CREATE OR REPLACE FUNCTION spGetAllTipoTarjetas()
RETURNS TABLE ("IdTipoTarjeta" int, "NombreTipoTarjeta" varchar, "porcentaje" numeric, "estado" varchar, "IdCajaBanco" int,
    "Cuenta" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT t.idtipotarjeta, t.nombretipotarjeta, t.porcentaje, t.estado, t.idcajabanco, c.nombrecaja
        FROM tipotarjeta t LEFT JOIN cajabanco c ON c.idcajabanco = t.idcajabanco ORDER BY t.idtipotarjeta;
END $$;

CREATE OR REPLACE FUNCTION spAddTipoTarjeta(INOUT p_idtipotarjeta int, p_nombretipotarjeta varchar, p_estado varchar,
    p_idcajabanco int, p_porcentaje numeric)
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO tipotarjeta (nombretipotarjeta, estado, idcajabanco, porcentaje)
    VALUES (p_nombretipotarjeta, p_estado, p_idcajabanco, p_porcentaje) RETURNING idtipotarjeta INTO p_idtipotarjeta;
END $$;

-- The id comes back as the OUTPUT value; 0 when no card type has it.
CREATE OR REPLACE FUNCTION spUpdateTipoTarjeta(INOUT p_idtipotarjeta int, p_nombretipotarjeta varchar, p_estado varchar,
    p_porcentaje numeric)
LANGUAGE plpgsql AS $$
BEGIN
    UPDATE tipotarjeta SET nombretipotarjeta = p_nombretipotarjeta, estado = p_estado, porcentaje = p_porcentaje
        WHERE idtipotarjeta = p_idtipotarjeta;
    IF NOT FOUND THEN p_idtipotarjeta := 0; END IF;
END $$;

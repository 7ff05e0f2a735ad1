-- A movement's product lines. An entry line keeps in stock what is left of it for later exits (first in, first out);
-- an exit line names the entry line it took its units from (iddetalleentrada) and carries that line's cost.
CREATE TABLE detallemovimiento (
    iddetalle serial PRIMARY KEY,
    idmovimiento int,
    codigoproducto varchar(20),
    cantidad numeric(18, 2),
    precio numeric(18, 2),
    stock numeric(18, 2),
    iddetalleentrada int
);

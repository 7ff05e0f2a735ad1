-- Card types accepted in payments: the commission the card operator keeps and the bank account it pays into.
CREATE TABLE tipotarjeta (
    idtipotarjeta serial PRIMARY KEY,
    nombretipotarjeta varchar(100),
    estado varchar(1) DEFAULT 'H',
    idcajabanco int,
    porcentaje numeric(8, 2) DEFAULT 0
);

-- Payment forms (the ids FlagFormaPago names) and types of bills of exchange.
INSERT INTO formapago (nombreformapago, afectacaja) VALUES ('EFECTIVO', 'S'), ('TARJETA', 'S'), ('CHEQUE', 'S'),
    ('DEPOSITO BANCARIO', 'S'), ('NOTA DE CREDITO', 'N');
INSERT INTO tipoletra (descripcion) VALUES ('LETRA ACEPTADA'), ('LETRA EN DESCUENTO'), ('LETRA EN COBRANZA');

-- The payment forms (ids as FlagFormaPago names them; the sales seed may have made them already), the types of bills of
-- exchange and the cash operation types of the finance screens.
INSERT INTO formapago (nombreformapago, afectacaja, alcontado)
    SELECT * FROM (VALUES ('EFECTIVO', 'S', 'S'), ('TARJETA', 'S', 'S'), ('CHEQUE', 'S', 'S'), ('DEPOSITO EN BANCO', 'N', 'S'),
        ('NOTA DE CREDITO', 'N', 'S')) f WHERE NOT EXISTS (SELECT 1 FROM formapago);
INSERT INTO tipoletra (descripcion) VALUES ('LETRA ACEPTADA'), ('LETRA EN DESCUENTO'), ('LETRA EN COBRANZA');
INSERT INTO tipooperacion (codigotipooperacion, nombretipooperacion, tipo) VALUES ('10', 'PAGO A PROVEEDORES', 'EGRESO'),
    ('11', 'COBRO DE LETRAS', 'INGRESO'), ('12', 'PAGO DE LETRAS', 'EGRESO'), ('13', 'TRANSFERENCIAS', 'EGRESO'),
    ('14', 'DEUDORES Y ACREEDORES', 'EGRESO');

-- What sales need from the start: the occasional customer (RIdClientePorDefecto = 1), the payment forms (FlagFormaPago),
-- the series of the sale documents in warehouse 001, and the credit instalment choices.
INSERT INTO cliente (nombres, apellidop, apellidom, dni, tipo, estado, direccion, fecharegistro) VALUES ('CLIENTE EVENTUAL', '', '', '00000000', '0', 'H', '-', now());
INSERT INTO formapago (nombreformapago, afectacaja, alcontado) VALUES ('EFECTIVO', 'S', 'S'), ('TARJETA', 'S', 'S'), ('CHEQUE', 'S', 'S'),
    ('DEPOSITO EN BANCO', 'N', 'S'), ('NOTA DE CREDITO', 'N', 'S');
INSERT INTO documentocorrelativo (coddocumento, codalmacen, serieactual, codestablecimiento, soloventas) VALUES
    ('01', '001', 'F001', '001', 'S'), ('03', '001', 'B001', '001', 'S'), ('12', '001', 'NV01', '001', 'S'),
    ('07', '001', 'FC01', '001', 'N'), ('07', '001', 'BC01', '001', 'N');
INSERT INTO cuotas (descripcion, cantidad) VALUES ('1 CUOTA', 1), ('2 CUOTAS', 2), ('3 CUOTAS', 3), ('6 CUOTAS', 6), ('12 CUOTAS', 12);
INSERT INTO dias_cuotas (descripcion, dias) VALUES ('CADA 15 DIAS', 15), ('CADA 30 DIAS', 30);

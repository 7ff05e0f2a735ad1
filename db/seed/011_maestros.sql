-- Master data the maintenances start with: the operation concepts the code refers to by code (BlConfiguracion.RCode*),
-- the base unit and a supplier line.
INSERT INTO tipooperacion (codigotipooperacion, nombretipooperacion, tipo) VALUES
    ('01', 'VENTA', 'INGRESO'), ('02', 'INGRESO DE CAJA', 'INGRESO'), ('03', 'GASTO DE CAJA', 'EGRESO'),
    ('05', 'PAGO DE HONORARIOS', 'EGRESO'), ('07', 'NOTA DE CREDITO', 'EGRESO');
INSERT INTO tipounidadmedida (nombretipoum) VALUES ('UNIDAD');
INSERT INTO tipoproveedor (rubro) VALUES ('GENERAL');

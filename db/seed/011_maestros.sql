-- Master data the maintenances start with: locations (departments, provinces, districts of Peru, the main ones),
-- the operation concepts the code refers to by code (BlConfiguracion.RCode*), the base unit and a supplier line.
INSERT INTO departamento (nombredepartamento) VALUES ('LIMA'), ('AREQUIPA'), ('CUSCO'), ('LA LIBERTAD'), ('PIURA');
INSERT INTO provincia (iddepartamento, nombreprovincia) VALUES
    (1, 'LIMA'), (1, 'CAÑETE'), (1, 'HUARAL'), (2, 'AREQUIPA'), (3, 'CUSCO'), (4, 'TRUJILLO'), (5, 'PIURA');
INSERT INTO distrito (idprovincia, nombredistrito) VALUES
    (1, 'LIMA'), (1, 'MIRAFLORES'), (1, 'SAN ISIDRO'), (1, 'SURCO'), (1, 'SAN JUAN DE LURIGANCHO'), (1, 'LOS OLIVOS'),
    (2, 'SAN VICENTE DE CAÑETE'), (3, 'HUARAL'), (4, 'AREQUIPA'), (4, 'CAYMA'), (5, 'CUSCO'), (5, 'WANCHAQ'),
    (6, 'TRUJILLO'), (6, 'VICTOR LARCO HERRERA'), (7, 'PIURA'), (7, 'CASTILLA');
UPDATE almacen SET iddistrito = 1 WHERE codigoalmacen = '001';
INSERT INTO tipooperacion (codigotipooperacion, nombretipooperacion, tipo) VALUES
    ('01', 'VENTA', 'INGRESO'), ('05', 'PAGO DE HONORARIOS', 'EGRESO'), ('07', 'NOTA DE CREDITO', 'EGRESO');
INSERT INTO tipounidadmedida (nombretipoum) VALUES ('UNIDAD');
INSERT INTO tipoproveedor (rubro) VALUES ('GENERAL');

-- The administrator's job title, the documents the sales and purchases number, and the offline switches of the terminals.
UPDATE empleado SET idcargo = 1, dni = '00000000' WHERE idempleado = 1;
INSERT INTO documento (coddocumento, nombredocumento, abreviatura, namereporte) VALUES
('01', 'FACTURA', 'FAC', 'RptFactura'), ('03', 'BOLETA DE VENTA', 'BOL', 'RptBoleta'),
('07', 'NOTA DE CREDITO', 'NC', 'RptNotaCredito'), ('09', 'GUIA DE REMISION', 'GR', 'RptGuiaRemision'),
('12', 'TICKET', 'TK', 'RptTicket');
INSERT INTO configuracionoffline (descripcion, estado) VALUES ('CLIENTES', false), ('PRODUCTOS', false), ('MANTENIMIENTO DE PRODUCTOS', false);

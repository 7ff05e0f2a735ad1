-- The establishments (warehouses). '001' is the main one the session starts in.
INSERT INTO almacen (codigoalmacen, nombrealmacen, direccion, iddistrito, estado) VALUES
    ('001', 'PRINCIPAL', 'AV. LARCO 101', 150122, 'H'),
    ('002', 'SUCURSAL AREQUIPA', 'CALLE MERCADERES 200', 40101, 'H')
    ON CONFLICT (codigoalmacen) DO UPDATE SET nombrealmacen = EXCLUDED.nombrealmacen, direccion = EXCLUDED.direccion,
    iddistrito = EXCLUDED.iddistrito, estado = EXCLUDED.estado;

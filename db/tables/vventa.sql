-- Sales with what has been paid (their income operations not annulled) and their customer, warehouse and user.
CREATE VIEW vventa AS
SELECT v.idventa, v.codigoventa, v.fechaventa, v.fecharegistro, v.fechavencimiento, v.documento, v.seriedoc, v.nrodoc,
    concat_ws(' ', v.documento, nullif(concat_ws('-', v.seriedoc, v.nrodoc), ''))::varchar AS comprobante,
    v.codigoalmacen, v.idcliente, v.idvendedor, v.idusuario, coalesce(v.idmoneda, 1) AS idmoneda, v.estado, v.estadopago,
    v.tipopago, v.tipoventa, v.entrega, v.total, v.observacion, coalesce(o.monto, 0) AS pagado,
    coalesce(nullif(concat_ws(' ', c.nombres, c.apellidop, c.apellidom), ''), c.nombrecomercial, v.cliente)::varchar AS nombrecliente,
    coalesce(c.ruc, c.dni, '')::varchar AS ruc, c.direccion, c.email, a.nombrealmacen, u.nombreusuario
FROM venta v
LEFT JOIN cliente c ON c.idcliente = v.idcliente
LEFT JOIN (SELECT codigoventa, sum(monto) AS monto FROM operaciones WHERE tipo = 'INGRESO' AND coalesce(estado, '') <> 'ANULADO'
    GROUP BY codigoventa) o ON o.codigoventa = v.codigoventa
LEFT JOIN almacen a ON a.codigoalmacen = v.codigoalmacen
LEFT JOIN usuario u ON u.idusuario = v.idusuario;

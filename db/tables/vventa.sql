-- Sales with what has been paid (on account at the sale plus later payments) and their customer, warehouse and user.
CREATE VIEW vventa AS
SELECT v.idventa, v.codigoventa, v.fechaventa, v.fecharegistro, v.fechavencimiento, v.documento, v.seriedoc, v.nrodoc,
    concat_ws(' ', v.documento, nullif(concat_ws('-', v.seriedoc, v.nrodoc), ''))::varchar AS comprobante,
    v.codigoalmacen, v.idcliente, v.idvendedor, v.idusuario, coalesce(v.idmoneda, 1) AS idmoneda, v.estado, v.estadopago,
    v.tipopago, v.tipoventa, v.entrega, v.total, v.observacion, coalesce(v.acuenta, 0) + coalesce(cb.monto, 0) AS pagado,
    coalesce(nullif(concat_ws(' ', c.nombres, c.apellidop, c.apellidom), ''), c.nombrecomercial, v.cliente)::varchar AS nombrecliente,
    coalesce(c.ruc, c.dni, '')::varchar AS ruc, c.direccion, c.email, a.nombrealmacen, u.nombreusuario
FROM venta v
LEFT JOIN cliente c ON c.idcliente = v.idcliente
LEFT JOIN (SELECT idventa, sum(monto) AS monto FROM cobroventa GROUP BY idventa) cb ON cb.idventa = v.idventa
LEFT JOIN almacen a ON a.codigoalmacen = v.codigoalmacen
LEFT JOIN usuario u ON u.idusuario = v.idusuario;

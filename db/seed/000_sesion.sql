-- The company, one establishment/warehouse, the local currency, one cash box and the administrator
-- (user admin, password admin, stored ciphered as CnUtil.cifrar does: "fiqnr"; its employee sells).
INSERT INTO datosempresa (nombreempresa, ruc, direccionprincipal, correoelectronico, codigopais)
VALUES ('EMPRESA DEMO S.A.C.', '20100000001', 'AV. PRINCIPAL 123, LIMA', 'ventas@enterprise.local', '51');
INSERT INTO almacen (codigoalmacen, nombrealmacen, direccion, telefono) VALUES ('001', 'PRINCIPAL', 'AV. PRINCIPAL 123, LIMA', '014000000');
INSERT INTO moneda (nombremoneda, simbolo) VALUES ('SOLES', 'S/'), ('DOLARES', '$');
INSERT INTO cajabanco (nombrecaja, cuentageneral, idmoneda, codestablecimiento) VALUES ('CAJA PRINCIPAL', 'CAJA', 1, '001');
INSERT INTO grupo (nombregrupo, essuperusuario) VALUES ('ADMINISTRADORES', true);
INSERT INTO empleado (nombres, apellidos, isvendedor) VALUES ('ADMINISTRADOR', 'DEL SISTEMA', 'S');
INSERT INTO usuario (nombreusuario, pass, idempleado, idgrupo, iscajero) VALUES ('admin', 'fiqnr', 1, 1, 'S');
INSERT INTO usuarioalmacen (idusuario, codigoalmacen) VALUES (1, '001');
INSERT INTO usuariocajabanco (idusuario, idcajabanco) VALUES (1, 1);

CREATE TABLE datosempresa (
    iddatosempresa serial PRIMARY KEY,
    nombreempresa varchar(150),
    ruc varchar(11),
    direccionprincipal varchar(200),
    direccion2 varchar(200),
    direccion3 varchar(200),
    correoelectronico varchar(100),
    paginaweb varchar(100),
    representantelegal varchar(100),
    encargadosistema varchar(100),
    logo bytea,
    extension varchar(10),
    codigopais varchar(5) DEFAULT '51'
);

-- Monthly sales goals (and the commission they earn) of a seller in an establishment; the establishment's own goal has
-- idvendedor 0.
CREATE TABLE comision (
    idcomision serial PRIMARY KEY,
    codestablecimiento varchar(10),
    meta numeric(18, 2),
    porcentajemeta numeric(8, 2),
    isbase varchar(1) DEFAULT 'S',
    idvendedor int DEFAULT 0,
    descripcion varchar(200),
    valorcomision numeric(18, 2)
);

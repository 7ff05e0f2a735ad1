-- Payment conditions of a sale (venta.condicionpago): 1 cash, 2 credit.
CREATE TABLE condicionpago (
    idcondpago serial PRIMARY KEY,
    nombrecondpago varchar(50),
    dias int DEFAULT 0,
    estado varchar(1) DEFAULT 'H'
);

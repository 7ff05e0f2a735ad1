CREATE TABLE grupo (
    idgrupo serial PRIMARY KEY,
    nombregrupo varchar(100),
    essuperusuario boolean DEFAULT false,
    estado varchar(1) DEFAULT 'H'
);

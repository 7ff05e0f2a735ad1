CREATE TABLE proyecto (
    codproyecto varchar(20) PRIMARY KEY,
    nombreproyecto varchar(200),
    montoreferencial numeric(18, 2),
    fechainicio timestamp,
    fechafin timestamp,
    supervisor varchar(100),
    ejecutor varchar(100),
    estado varchar(20),
    estadopago varchar(20)
);

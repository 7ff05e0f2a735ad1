CREATE TABLE dias_cuotas (
    id_dias_cuotas serial PRIMARY KEY,
    descripcion varchar(50),
    dias int,
    estado boolean DEFAULT true
);

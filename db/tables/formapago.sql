CREATE TABLE formapago (
    idformapago serial PRIMARY KEY,
    nombreformapago varchar(50),
    afectacaja varchar(1) DEFAULT 'S',
    estado varchar(1) DEFAULT 'H',
    privilegio int DEFAULT 0,
    alcontado varchar(1) DEFAULT 'S'
);

-- Lens types offered in a glasses sale (material, design, treatment), grouped by codtipolente; visionmultiple 'S' when
-- the lens covers far and near at once (bifocal, progressive).
CREATE TABLE lente (
    idlente serial PRIMARY KEY,
    descripcion varchar(100),
    abreviatura varchar(20),
    codtipolente varchar(10),
    visionmultiple varchar(1) DEFAULT 'N',
    estado varchar(1) DEFAULT 'H'
);

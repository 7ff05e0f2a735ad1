CREATE TABLE documento (
    coddocumento varchar(10) PRIMARY KEY,
    nombredocumento varchar(50),
    abreviatura varchar(10),
    contable varchar(1) DEFAULT 'S',
    afectoimpuesto varchar(1) DEFAULT 'S',
    estado varchar(1) DEFAULT 'H'
);

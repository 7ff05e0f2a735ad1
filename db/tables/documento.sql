CREATE TABLE documento (
    coddocumento varchar(5) PRIMARY KEY,
    nombredocumento varchar(100),
    abreviatura varchar(10),
    estado varchar(1) DEFAULT 'H',
    contable varchar(1) DEFAULT 'S',
    afectoimpuesto varchar(1) DEFAULT 'S',
    namereporte varchar(100)
);

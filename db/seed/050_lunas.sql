-- The glasses sale: its payment conditions (1 cash, 2 credit) and the lens types it starts with.
INSERT INTO condicionpago (nombrecondpago, dias) VALUES ('CONTADO', 0), ('CREDITO', 30);
INSERT INTO tipolente (codtipolente, descripcion) VALUES ('01', 'DISEÑO'), ('02', 'MATERIAL'), ('03', 'TRATAMIENTO');
INSERT INTO lente (descripcion, abreviatura, codtipolente, visionmultiple) VALUES
    ('MONOFOCAL', 'MONO', '01', 'N'), ('BIFOCAL', 'BIF', '01', 'S'), ('PROGRESIVO', 'PROG', '01', 'S'),
    ('RESINA', 'RES', '02', 'N'), ('POLICARBONATO', 'POLI', '02', 'N'),
    ('ANTIRREFLEJO', 'AR', '03', 'N'), ('FOTOCROMATICO', 'FOTO', '03', 'N');

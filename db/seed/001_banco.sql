-- Rows the programs need from the start. Later additions: the company, one warehouse, one cash box, the administrator user.
INSERT INTO banco (nombrebanco, estado) VALUES
    ('BANCO DE CREDITO DEL PERU', 'H'), ('BBVA', 'H'), ('INTERBANK', 'H'), ('SCOTIABANK', 'H'), ('BANCO DE LA NACION', 'H');

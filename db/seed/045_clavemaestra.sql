-- The master key the guarded actions ask for (annul a sale, deliver glasses with a balance).
INSERT INTO clavemaestra (clave, fecha) VALUES ('maestra', '2000-01-01');

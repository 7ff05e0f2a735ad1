-- Job titles of the employees.
INSERT INTO cargo (nombrecargo, estado) VALUES ('ADMINISTRADOR', 'H'), ('VENDEDOR', 'H'), ('CAJERO', 'H'), ('ALMACENERO', 'H');

-- Products with the names of their category, line, family and material (for the product reports).
CREATE VIEW vproducto AS
SELECT p.codigoproducto, p.subcodigo, p.descripcion, p.marca, p.modelo, p.presentacion, p.pventa, p.ultimopcompra, p.estado,
    p.idcategoria, p.idmodelo, p.idmarca, c.idlinea, coalesce(l.idfamilia, p.idfamilia) AS idfamilia,
    coalesce(c.nombrecategoria, '')::varchar AS nombrecategoria, coalesce(l.nombrelinea, '')::varchar AS nombrelinea,
    coalesce(f.nombrefamilia, '')::varchar AS nombrefamilia, coalesce(m.nombrematerial, '')::varchar AS nombrematerial
FROM producto p
LEFT JOIN categoria c ON c.idcategoria = p.idcategoria
LEFT JOIN linea l ON l.idlinea = c.idlinea
LEFT JOIN familia f ON f.idfamilia = coalesce(l.idfamilia, p.idfamilia)
LEFT JOIN material m ON m.idmaterial = p.idmaterial;

-- Each product counted in a stock-taking: the stock the system had and the stock counted.
CREATE TABLE detalleinventario (
    idinventario int,
    codigoproducto varchar(20),
    stockactual numeric(18, 2),
    stockregularizado numeric(18, 2),
    PRIMARY KEY (idinventario, codigoproducto)
);

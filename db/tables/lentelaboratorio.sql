-- The lens types a laboratory (proveedor) works; a lens type linked to none is offered by every laboratory.
CREATE TABLE lentelaboratorio (
    idlente int,
    idlaboratorio int,
    PRIMARY KEY (idlente, idlaboratorio)
);

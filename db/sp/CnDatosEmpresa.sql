-- Procedures called by BusinessLayer.CnDatosEmpresa
CREATE OR REPLACE FUNCTION spGetDatosEmpresa(p_iddatosempresa int)
RETURNS TABLE ("IdDatosEmpresa" int, "NombreEmpresa" varchar, "Ruc" varchar, "DireccionPrincipal" varchar,
    "Direccion2" varchar, "Direccion3" varchar, "CorreoElectronico" varchar, "PaginaWeb" varchar,
    "RepresentanteLegal" varchar, "EncargadoSistema" varchar, "Logo" bytea, "Extension" varchar, "CodigoPais" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT d.iddatosempresa, d.nombreempresa, d.ruc, d.direccionprincipal, d.direccion2, d.direccion3,
        d.correoelectronico, d.paginaweb, d.representantelegal, d.encargadosistema, d.logo, d.extension, d.codigopais
        FROM datosempresa d WHERE d.iddatosempresa = p_iddatosempresa;
END $$;

CREATE OR REPLACE FUNCTION spUpdateDatosEmpresa(p_iddatosempresa int, p_nombreempresa varchar, p_ruc varchar,
    p_direccionprincipal varchar, p_direccion2 varchar, p_direccion3 varchar, p_correoelectronico varchar,
    p_paginaweb varchar, p_representantelegal varchar, p_encargadosistema varchar, p_logo bytea, p_extension varchar)
RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE datosempresa SET nombreempresa = p_nombreempresa, ruc = p_ruc, direccionprincipal = p_direccionprincipal,
        direccion2 = p_direccion2, direccion3 = p_direccion3, correoelectronico = p_correoelectronico,
        paginaweb = p_paginaweb, representantelegal = p_representantelegal, encargadosistema = p_encargadosistema,
        logo = p_logo, extension = p_extension
        WHERE iddatosempresa = p_iddatosempresa;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEmpresaCodigoPais(p_codigopais varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE datosempresa SET codigopais = p_codigopais;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

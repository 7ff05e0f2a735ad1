-- Procedures called by BusinessLayer.BlClienteGraduacion
-- BlClienteGraduacion sends 107 values to spAddGraduacion / spUpdateGraduacion; a PostgreSQL function takes at most 100
-- arguments, so the last 8 (textnasopupilaroi3, the near-point distances, the near height) come in p_resto_8.
CREATE OR REPLACE FUNCTION spAddGraduacion(INOUT p_idgraduacion int,
    p_fecha timestamp, p_edad varchar, p_idespecialista int, p_medicion varchar, p_lugarmedicion varchar, p_nota varchar,
    p_fecharegistro timestamp, p_idusuario int, p_responsable varchar, p_idcliente int, p_esfericoodlejos varchar,
    p_esfericooilejos varchar, p_cilindroodlejos varchar, p_cilindrooilejos varchar, p_ejeodlejos varchar,
    p_ejeoilejos varchar, p_avodlejos varchar, p_avoilejos varchar, p_pupilarlejos varchar, p_prismaodlejos varchar,
    p_prismaoilejos varchar, p_adicionodlejos varchar, p_adicionoilejos varchar, p_esfericoodcerca varchar,
    p_esfericooicerca varchar, p_cilindroodcerca varchar, p_cilindrooicerca varchar, p_ejeodcerca varchar,
    p_ejeoicerca varchar, p_avodcerca varchar, p_avoicerca varchar, p_pupilarcerca varchar, p_prismaodcerca varchar,
    p_prismaoicerca varchar, p_cbodquera varchar, p_cboiquera varchar, p_contactoodquera varchar,
    p_contactoroiquera varchar, p_diametroodquera varchar, p_diametrooiquera varchar, p_estado varchar,
    p_nasopupiodcerca varchar, p_nasopupioicerca varchar, p_nasopupiodlejos varchar, p_nasopupioilejos varchar,
    p_codestablecimiento varchar, p_tipolentesantes varchar, p_oiantes varchar, p_odantes varchar,
    p_sintomatologia varchar, p_diagnostico varchar, p_tratamiento varchar, p_lcodh varchar, p_lcoih varchar,
    p_lcodv varchar, p_lcoiv varchar, p_lcodeje varchar, p_lcoieje varchar, p_lcodpoder varchar, p_lcoipoder varchar,
    p_tipolc varchar, p_lamparalc varchar, p_of_sintoma varchar, p_of_antecedente varchar, p_av_cc_odle varchar,
    p_av_cc_oile varchar, p_av_cc_adle varchar, p_av_cc_odce varchar, p_av_cc_oice varchar, p_av_cc_adce varchar,
    p_av_sc_odle varchar, p_av_sc_oile varchar, p_av_sc_adle varchar, p_av_sc_odce varchar, p_av_sc_oice varchar,
    p_av_sc_adce varchar, p_av_sc_ph varchar, p_tono_od varchar, p_tono_oi varchar, p_of_examen varchar,
    p_of_tratamiento varchar, p_of_otrosexamen varchar, p_cie10 varchar, p_fechaproxcita timestamp,
    p_textesfericood3 varchar, p_textesfericooi3 varchar, p_textcilindrood3 varchar, p_textcilindrooi3 varchar,
    p_textejeoi3 varchar, p_textejeod3 varchar, p_textavod3 varchar, p_textavoi3 varchar, p_textpupilar3 varchar,
    p_textprismaod3 varchar, p_textprismaoi3 varchar, p_textadicionod3 varchar, p_textadicionoi3 varchar,
    p_textnasopupilarod3 varchar, VARIADIC p_resto_8 varchar[])
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO graduacion (
        fecha, edad, idespecialista, medicion, lugarmedicion, nota, fecharegistro, idusuario, responsable, idcliente,
        esfericoodlejos, esfericooilejos, cilindroodlejos, cilindrooilejos, ejeodlejos, ejeoilejos, avodlejos, avoilejos,
        pupilarlejos, prismaodlejos, prismaoilejos, adicionodlejos, adicionoilejos, esfericoodcerca, esfericooicerca,
        cilindroodcerca, cilindrooicerca, ejeodcerca, ejeoicerca, avodcerca, avoicerca, pupilarcerca, prismaodcerca,
        prismaoicerca, cbodquera, cboiquera, contactoodquera, contactoroiquera, diametroodquera, diametrooiquera, estado,
        nasopupiodcerca, nasopupioicerca, nasopupiodlejos, nasopupioilejos, codestablecimiento, tipolentesantes, oiantes,
        odantes, sintomatologia, diagnostico, tratamiento, lcodh, lcoih, lcodv, lcoiv, lcodeje, lcoieje, lcodpoder,
        lcoipoder, tipolc, lamparalc, of_sintoma, of_antecedente, av_cc_odle, av_cc_oile, av_cc_adle, av_cc_odce,
        av_cc_oice, av_cc_adce, av_sc_odle, av_sc_oile, av_sc_adle, av_sc_odce, av_sc_oice, av_sc_adce, av_sc_ph, tono_od,
        tono_oi, of_examen, of_tratamiento, of_otrosexamen, cie10, fechaproxcita, textesfericood3, textesfericooi3,
        textcilindrood3, textcilindrooi3, textejeoi3, textejeod3, textavod3, textavoi3, textpupilar3, textprismaod3,
        textprismaoi3, textadicionod3, textadicionoi3, textnasopupilarod3, textnasopupilaroi3,
        distancianplejosod, distancianpcercaod, distancianpintermediaod, distancianplejosoi, distancianpcercaoi,
        distancianpintermediaoi, alturacerca)
    VALUES (
        p_fecha, p_edad, p_idespecialista, p_medicion, p_lugarmedicion, p_nota, p_fecharegistro, p_idusuario,
        p_responsable, p_idcliente, p_esfericoodlejos, p_esfericooilejos, p_cilindroodlejos, p_cilindrooilejos,
        p_ejeodlejos, p_ejeoilejos, p_avodlejos, p_avoilejos, p_pupilarlejos, p_prismaodlejos, p_prismaoilejos,
        p_adicionodlejos, p_adicionoilejos, p_esfericoodcerca, p_esfericooicerca, p_cilindroodcerca, p_cilindrooicerca,
        p_ejeodcerca, p_ejeoicerca, p_avodcerca, p_avoicerca, p_pupilarcerca, p_prismaodcerca, p_prismaoicerca,
        p_cbodquera, p_cboiquera, p_contactoodquera, p_contactoroiquera, p_diametroodquera, p_diametrooiquera, p_estado,
        p_nasopupiodcerca, p_nasopupioicerca, p_nasopupiodlejos, p_nasopupioilejos, p_codestablecimiento,
        p_tipolentesantes, p_oiantes, p_odantes, p_sintomatologia, p_diagnostico, p_tratamiento, p_lcodh, p_lcoih, p_lcodv,
        p_lcoiv, p_lcodeje, p_lcoieje, p_lcodpoder, p_lcoipoder, p_tipolc, p_lamparalc, p_of_sintoma, p_of_antecedente,
        p_av_cc_odle, p_av_cc_oile, p_av_cc_adle, p_av_cc_odce, p_av_cc_oice, p_av_cc_adce, p_av_sc_odle, p_av_sc_oile,
        p_av_sc_adle, p_av_sc_odce, p_av_sc_oice, p_av_sc_adce, p_av_sc_ph, p_tono_od, p_tono_oi, p_of_examen,
        p_of_tratamiento, p_of_otrosexamen, p_cie10, p_fechaproxcita, p_textesfericood3, p_textesfericooi3,
        p_textcilindrood3, p_textcilindrooi3, p_textejeoi3, p_textejeod3, p_textavod3, p_textavoi3, p_textpupilar3,
        p_textprismaod3, p_textprismaoi3, p_textadicionod3, p_textadicionoi3, p_textnasopupilarod3, p_resto_8[1],
        p_resto_8[2], p_resto_8[3], p_resto_8[4], p_resto_8[5], p_resto_8[6], p_resto_8[7], p_resto_8[8])
    RETURNING idgraduacion INTO p_idgraduacion;
END $$;

CREATE OR REPLACE FUNCTION spUpdateGraduacion(p_idgraduacion int,
    p_fecha timestamp, p_edad varchar, p_idespecialista int, p_medicion varchar, p_lugarmedicion varchar, p_nota varchar,
    p_fecharegistro timestamp, p_idusuario int, p_responsable varchar, p_idcliente int, p_esfericoodlejos varchar,
    p_esfericooilejos varchar, p_cilindroodlejos varchar, p_cilindrooilejos varchar, p_ejeodlejos varchar,
    p_ejeoilejos varchar, p_avodlejos varchar, p_avoilejos varchar, p_pupilarlejos varchar, p_prismaodlejos varchar,
    p_prismaoilejos varchar, p_adicionodlejos varchar, p_adicionoilejos varchar, p_esfericoodcerca varchar,
    p_esfericooicerca varchar, p_cilindroodcerca varchar, p_cilindrooicerca varchar, p_ejeodcerca varchar,
    p_ejeoicerca varchar, p_avodcerca varchar, p_avoicerca varchar, p_pupilarcerca varchar, p_prismaodcerca varchar,
    p_prismaoicerca varchar, p_cbodquera varchar, p_cboiquera varchar, p_contactoodquera varchar,
    p_contactoroiquera varchar, p_diametroodquera varchar, p_diametrooiquera varchar, p_estado varchar,
    p_nasopupiodcerca varchar, p_nasopupioicerca varchar, p_nasopupiodlejos varchar, p_nasopupioilejos varchar,
    p_codestablecimiento varchar, p_tipolentesantes varchar, p_oiantes varchar, p_odantes varchar,
    p_sintomatologia varchar, p_diagnostico varchar, p_tratamiento varchar, p_lcodh varchar, p_lcoih varchar,
    p_lcodv varchar, p_lcoiv varchar, p_lcodeje varchar, p_lcoieje varchar, p_lcodpoder varchar, p_lcoipoder varchar,
    p_tipolc varchar, p_lamparalc varchar, p_of_sintoma varchar, p_of_antecedente varchar, p_av_cc_odle varchar,
    p_av_cc_oile varchar, p_av_cc_adle varchar, p_av_cc_odce varchar, p_av_cc_oice varchar, p_av_cc_adce varchar,
    p_av_sc_odle varchar, p_av_sc_oile varchar, p_av_sc_adle varchar, p_av_sc_odce varchar, p_av_sc_oice varchar,
    p_av_sc_adce varchar, p_av_sc_ph varchar, p_tono_od varchar, p_tono_oi varchar, p_of_examen varchar,
    p_of_tratamiento varchar, p_of_otrosexamen varchar, p_cie10 varchar, p_fechaproxcita timestamp,
    p_textesfericood3 varchar, p_textesfericooi3 varchar, p_textcilindrood3 varchar, p_textcilindrooi3 varchar,
    p_textejeoi3 varchar, p_textejeod3 varchar, p_textavod3 varchar, p_textavoi3 varchar, p_textpupilar3 varchar,
    p_textprismaod3 varchar, p_textprismaoi3 varchar, p_textadicionod3 varchar, p_textadicionoi3 varchar,
    p_textnasopupilarod3 varchar, VARIADIC p_resto_8 varchar[]) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE graduacion SET
        fecha = p_fecha, edad = p_edad, idespecialista = p_idespecialista, medicion = p_medicion,
        lugarmedicion = p_lugarmedicion, nota = p_nota, fecharegistro = p_fecharegistro, idusuario = p_idusuario,
        responsable = p_responsable, idcliente = p_idcliente, esfericoodlejos = p_esfericoodlejos,
        esfericooilejos = p_esfericooilejos, cilindroodlejos = p_cilindroodlejos, cilindrooilejos = p_cilindrooilejos,
        ejeodlejos = p_ejeodlejos, ejeoilejos = p_ejeoilejos, avodlejos = p_avodlejos, avoilejos = p_avoilejos,
        pupilarlejos = p_pupilarlejos, prismaodlejos = p_prismaodlejos, prismaoilejos = p_prismaoilejos,
        adicionodlejos = p_adicionodlejos, adicionoilejos = p_adicionoilejos, esfericoodcerca = p_esfericoodcerca,
        esfericooicerca = p_esfericooicerca, cilindroodcerca = p_cilindroodcerca, cilindrooicerca = p_cilindrooicerca,
        ejeodcerca = p_ejeodcerca, ejeoicerca = p_ejeoicerca, avodcerca = p_avodcerca, avoicerca = p_avoicerca,
        pupilarcerca = p_pupilarcerca, prismaodcerca = p_prismaodcerca, prismaoicerca = p_prismaoicerca,
        cbodquera = p_cbodquera, cboiquera = p_cboiquera, contactoodquera = p_contactoodquera,
        contactoroiquera = p_contactoroiquera, diametroodquera = p_diametroodquera, diametrooiquera = p_diametrooiquera,
        estado = p_estado, nasopupiodcerca = p_nasopupiodcerca, nasopupioicerca = p_nasopupioicerca,
        nasopupiodlejos = p_nasopupiodlejos, nasopupioilejos = p_nasopupioilejos,
        codestablecimiento = p_codestablecimiento, tipolentesantes = p_tipolentesantes, oiantes = p_oiantes,
        odantes = p_odantes, sintomatologia = p_sintomatologia, diagnostico = p_diagnostico, tratamiento = p_tratamiento,
        lcodh = p_lcodh, lcoih = p_lcoih, lcodv = p_lcodv, lcoiv = p_lcoiv, lcodeje = p_lcodeje, lcoieje = p_lcoieje,
        lcodpoder = p_lcodpoder, lcoipoder = p_lcoipoder, tipolc = p_tipolc, lamparalc = p_lamparalc,
        of_sintoma = p_of_sintoma, of_antecedente = p_of_antecedente, av_cc_odle = p_av_cc_odle, av_cc_oile = p_av_cc_oile,
        av_cc_adle = p_av_cc_adle, av_cc_odce = p_av_cc_odce, av_cc_oice = p_av_cc_oice, av_cc_adce = p_av_cc_adce,
        av_sc_odle = p_av_sc_odle, av_sc_oile = p_av_sc_oile, av_sc_adle = p_av_sc_adle, av_sc_odce = p_av_sc_odce,
        av_sc_oice = p_av_sc_oice, av_sc_adce = p_av_sc_adce, av_sc_ph = p_av_sc_ph, tono_od = p_tono_od,
        tono_oi = p_tono_oi, of_examen = p_of_examen, of_tratamiento = p_of_tratamiento, of_otrosexamen = p_of_otrosexamen,
        cie10 = p_cie10, fechaproxcita = p_fechaproxcita, textesfericood3 = p_textesfericood3,
        textesfericooi3 = p_textesfericooi3, textcilindrood3 = p_textcilindrood3, textcilindrooi3 = p_textcilindrooi3,
        textejeoi3 = p_textejeoi3, textejeod3 = p_textejeod3, textavod3 = p_textavod3, textavoi3 = p_textavoi3,
        textpupilar3 = p_textpupilar3, textprismaod3 = p_textprismaod3, textprismaoi3 = p_textprismaoi3,
        textadicionod3 = p_textadicionod3, textadicionoi3 = p_textadicionoi3, textnasopupilarod3 = p_textnasopupilarod3,
        textnasopupilaroi3 = p_resto_8[1], distancianplejosod = p_resto_8[2], distancianpcercaod = p_resto_8[3],
        distancianpintermediaod = p_resto_8[4], distancianplejosoi = p_resto_8[5], distancianpcercaoi = p_resto_8[6],
        distancianpintermediaoi = p_resto_8[7], alturacerca = p_resto_8[8]
    WHERE idgraduacion = p_idgraduacion;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

CREATE OR REPLACE FUNCTION spUpdateEstadoGraduacion(p_idgraduacion int, p_estado varchar) RETURNS integer
LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE graduacion SET estado = p_estado WHERE idgraduacion = p_idgraduacion;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- Every value of one prescription.
CREATE OR REPLACE FUNCTION spGetGraduacion(p_idgraduacion int) RETURNS SETOF graduacion
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT * FROM graduacion g WHERE g.idgraduacion = p_idgraduacion;
END $$;

-- The customer's prescriptions in force (not annulled), newest first.
CREATE OR REPLACE FUNCTION spGetGraduacionPorCliente(p_idcliente int)
RETURNS TABLE ("CODIGO" int, "FECHA" timestamp, "ESF OD" varchar, "CIL OD" varchar, "EJE OD" varchar, "ESF OI" varchar,
    "CIL OI" varchar, "EJE OI" varchar, "ADD OD" varchar, "ADD OI" varchar, "DIP" varchar, "PROX. CITA" timestamp, "NOTA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT g.idgraduacion, g.fecha, g.esfericoodlejos, g.cilindroodlejos, g.ejeodlejos, g.esfericooilejos,
        g.cilindrooilejos, g.ejeoilejos, g.adicionodlejos, g.adicionoilejos, g.pupilarlejos, g.fechaproxcita, g.nota
        FROM graduacion g WHERE g.idcliente = p_idcliente AND coalesce(g.estado, 'H') <> 'D'
        ORDER BY g.fecha DESC, g.idgraduacion DESC;
END $$;

-- Prescriptions search: by customer name or DNI (and between the dates when p_tipo is 1), of the establishment (all when empty).
CREATE OR REPLACE FUNCTION spFillGraduacion(p_textobuscar varchar, p_tipo int, p_fechadesde timestamp, p_fechahasta timestamp,
    p_codestablecimiento varchar)
RETURNS TABLE ("CODIGO" int, "FECHA" timestamp, "IdCliente" int, "CLIENTE" varchar, "DNI" varchar, "ESPECIALISTA" varchar,
    "ESF OD" varchar, "CIL OD" varchar, "EJE OD" varchar, "ESF OI" varchar, "CIL OI" varchar, "EJE OI" varchar, "ADD" varchar,
    "PROX. CITA" timestamp)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT g.idgraduacion, g.fecha, c.idcliente, trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar, c.dni,
        trim(concat_ws(' ', s.nombres, s.apellidos))::varchar, g.esfericoodlejos, g.cilindroodlejos, g.ejeodlejos, g.esfericooilejos,
        g.cilindrooilejos, g.ejeoilejos, g.adicionodlejos, g.fechaproxcita
        FROM graduacion g JOIN cliente c ON c.idcliente = g.idcliente LEFT JOIN especialista s ON s.idespecialista = g.idespecialista
        WHERE coalesce(g.estado, 'H') <> 'D' AND (coalesce(p_codestablecimiento, '') = '' OR g.codestablecimiento = p_codestablecimiento)
          AND concat_ws(' ', c.nombres, c.apellidop, c.apellidom, c.dni) ILIKE '%' || coalesce(p_textobuscar, '') || '%'
          AND (p_tipo <> 1 OR g.fecha::date BETWEEN p_fechadesde::date AND p_fechahasta::date)
        ORDER BY g.fecha DESC, g.idgraduacion DESC LIMIT 500;
END $$;

-- Customers registered in the warehouse between the dates, with what they bought there in the period; '' takes every
-- department, province, district, sex and marital status.
CREATE OR REPLACE FUNCTION sp_rep_clientescompletos(p_almacen varchar, p_desde timestamp, p_hasta timestamp, p_iddepartamento varchar,
    p_idprovincia varchar, p_iddistrito varchar, p_tiposexo varchar, p_estadocivil varchar)
RETURNS TABLE ("IdCliente" int, "CLIENTE" varchar, "RUC" varchar, "DNI" varchar, "NombreComercial" varchar, "DIRECCION" varchar,
    "ESTADO" varchar, departamento varchar, "FechaRegistro" timestamp, "Telefono" varchar, "Ventas" numeric)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT c.idcliente, trim(concat_ws(' ', c.nombres, c.apellidop, c.apellidom))::varchar, c.ruc, c.dni, c.nombrecomercial,
        c.direccion, c.estado, dp.nombredepartamento, c.fecharegistro, coalesce(c.telmovil, c.telefono),
        coalesce((SELECT sum(v.total) FROM venta v WHERE v.idcliente = c.idcliente AND v.estado = 'H' AND v.codigoalmacen = p_almacen
            AND v.fechaventa::date BETWEEN p_desde::date AND p_hasta::date), 0)
        FROM cliente c LEFT JOIN distrito d ON d.iddistrito::varchar = c.iddistrito LEFT JOIN provincia p ON p.idprovincia = d.idprovincia
        LEFT JOIN departamento dp ON dp.iddepartamento = p.iddepartamento
        WHERE c.codigoalmacen = p_almacen AND c.fecharegistro::date BETWEEN p_desde::date AND p_hasta::date
          AND (coalesce(p_iddepartamento, '') = '' OR p.iddepartamento::varchar = p_iddepartamento)
          AND (coalesce(p_idprovincia, '') = '' OR d.idprovincia::varchar = p_idprovincia)
          AND (coalesce(p_iddistrito, '') = '' OR c.iddistrito = p_iddistrito)
          AND (coalesce(p_tiposexo, '') = '' OR c.tiposexo = p_tiposexo) AND (coalesce(p_estadocivil, '') = '' OR c.estadocivil = p_estadocivil)
        ORDER BY c.fecharegistro, c.idcliente;
END $$;

-- The customer's clinical history: each prescription with its far and near values.
CREATE OR REPLACE FUNCTION spGetHistoriaClinicaGrad(p_idcliente int)
RETURNS TABLE ("FECHA" timestamp, "LEJOS OD" varchar, "LEJOS OI" varchar, "CERCA OD" varchar, "CERCA OI" varchar, "NOTA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT g.fecha, concat_ws(' ', g.esfericoodlejos, g.cilindroodlejos, g.ejeodlejos)::varchar,
        concat_ws(' ', g.esfericooilejos, g.cilindrooilejos, g.ejeoilejos)::varchar,
        concat_ws(' ', g.esfericoodcerca, g.cilindroodcerca, g.ejeodcerca)::varchar,
        concat_ws(' ', g.esfericooicerca, g.cilindrooicerca, g.ejeoicerca)::varchar, g.nota
        FROM graduacion g WHERE g.idcliente = p_idcliente AND coalesce(g.estado, 'H') <> 'D'
        ORDER BY g.fecha DESC, g.idgraduacion DESC;
END $$;

-- The appointments due between the dates (sent as yyyy/MM/dd) of the establishment's customers.
CREATE OR REPLACE FUNCTION sp_find_citas_pendientes_almacen(p_almacen varchar, p_desde varchar, p_hasta varchar)
RETURNS TABLE ("FECHA CITA" timestamp, "CLIENTE" varchar, "TELEFONO" varchar, "MOVIL" varchar, "ULTIMA GRADUACION" timestamp,
    "NOTA" varchar)
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT g.fechaproxcita, trim(c.nombres || ' ' || coalesce(c.apellidop, '') || ' ' || coalesce(c.apellidom, ''))::varchar,
        c.telefono, c.telmovil, g.fecha, g.nota
        FROM graduacion g JOIN cliente c ON c.idcliente = g.idcliente
        WHERE coalesce(g.estado, 'H') <> 'D' AND g.codestablecimiento = p_almacen
          AND g.fechaproxcita::date BETWEEN to_date(p_desde, 'YYYY/MM/DD') AND to_date(p_hasta, 'YYYY/MM/DD')
        ORDER BY g.fechaproxcita, 2;
END $$;

-- The customer's latest prescription in force, every value (no row when the customer has none).
CREATE OR REPLACE FUNCTION spGetUltimaGraduacionPorCliente(p_idcliente int) RETURNS SETOF graduacion
LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY SELECT * FROM graduacion g WHERE g.idcliente = p_idcliente AND coalesce(g.estado, 'H') <> 'D'
        ORDER BY g.fecha DESC, g.idgraduacion DESC LIMIT 1;
END $$;

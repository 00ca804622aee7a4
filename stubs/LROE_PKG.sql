-- Stand-in for the Oracle database package LROE_PKG, which can't be had here: a MariaDB database
-- named LROE_PKG with plain tables and one routine for each wrapper of Dalrazo.Bd.Lroe_pkg, under
-- the wrapper's name and with its parameter names. Each routine answers from these tables and from
-- its arguments. Loaded by stubs/start-mariadb.sh; loading it again starts from scratch.
DROP DATABASE IF EXISTS LROE_PKG;
CREATE DATABASE LROE_PKG CHARACTER SET utf8mb4;
USE LROE_PKG;

CREATE TABLE paquete (version VARCHAR(20) NOT NULL);

CREATE TABLE empresa (
    empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4),
    rsocial_cod VARCHAR(20), rsocial_nom VARCHAR(200), nif_representante VARCHAR(20), entorno_pruebas VARCHAR(1),
    PRIMARY KEY (empgrupo_cod, emp_cod));

CREATE TABLE inmueble (n_inmueble INT PRIMARY KEY, situacion INT, refer_catastral VARCHAR(25));

-- hacienda is the tax authority the invoice is sent to, proceso the process it is reported under,
-- and tipo_cambio turns its amounts into the company's currency. The emisor_* and country columns
-- describe the issuer of a received invoice.
CREATE TABLE factura (
    empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4), cfivalibro_cod VARCHAR(2), factutipo_cod VARCHAR(6), n_factura INT,
    hacienda VARCHAR(4), proceso VARCHAR(80), tipo_factura VARCHAR(2), tipo_rectifi VARCHAR(2), clave_oper_iva VARCHAR(2),
    descripcion VARCHAR(250), rectificativa VARCHAR(1), f_expedicion DATETIME, f_operacion DATETIME, f_recepcion DATETIME,
    f_reg_contable DATETIME, num_factura_ini VARCHAR(20), num_factura_fin VARCHAR(20), importe_total DECIMAL(14,2),
    basimp_a_coste DECIMAL(14,2), tipo_cambio DECIMAL(12,6), num_reg_fact VARCHAR(15), referencia_externa VARCHAR(60),
    entidad_sucedida_nif VARCHAR(20), entidad_sucedida_nom VARCHAR(200), n_inmueble INT, importe_transm_inm DECIMAL(14,2),
    num_reg_acuerdo_f VARCHAR(15), cupon VARCHAR(1), facturacion_disp_adic VARCHAR(1),
    emisor_cod VARCHAR(20), emisor_nom VARCHAR(200), iso_cod VARCHAR(2), id_pais VARCHAR(2), num_id_pais VARCHAR(20),
    PRIMARY KEY (empgrupo_cod, emp_cod, cfivalibro_cod, factutipo_cod, n_factura));

CREATE TABLE factura_iva (
    empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4), cfivalibro_cod VARCHAR(2), factutipo_cod VARCHAR(6), n_factura INT,
    cfivatimpu_cod VARCHAR(4), cfivatip_cod VARCHAR(2), cfivaclase_cod VARCHAR(2),
    pj_iva DECIMAL(8,5), pj_reagyp DECIMAL(8,5), pj_recargo DECIMAL(8,5), pj_deducible DECIMAL(8,5), bienes VARCHAR(1),
    isp VARCHAR(1), i_basmonemp DECIMAL(14,2), i_ivamonemp DECIMAL(14,2), i_ivamonemp_rec DECIMAL(14,2),
    PRIMARY KEY (empgrupo_cod, emp_cod, cfivalibro_cod, factutipo_cod, n_factura, cfivatimpu_cod, cfivatip_cod, cfivaclase_cod));

-- The invoices that an invoice rectifies (the _r columns), in the same group and company.
CREATE TABLE fac_rectificada (
    empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4), cfivalibro_cod VARCHAR(2), factutipo_cod VARCHAR(6), n_factura INT,
    cfivalibro_r VARCHAR(2), factutipo_cod_r VARCHAR(6), n_factura_r INT,
    PRIMARY KEY (empgrupo_cod, emp_cod, cfivalibro_cod, factutipo_cod, n_factura, cfivalibro_r, factutipo_cod_r, n_factura_r));

CREATE TABLE fac_detalle_lroe (
    tipo_operacion VARCHAR(4000), empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4), cfivalibro_cod VARCHAR(2),
    factutipo_cod VARCHAR(6), n_factura INT, tipo_factura VARCHAR(2), tipo_rectifi VARCHAR(2), clave_oper_iva VARCHAR(2),
    clave_id_pais VARCHAR(2), num_id_pais VARCHAR(20), varios_destinatarios VARCHAR(1), emitida_terceros VARCHAR(1),
    simplificada VARCHAR(1), sustitucion_simplificada VARCHAR(1), rectificativa VARCHAR(1), f_operacion DATETIME,
    descripcion VARCHAR(250), tipo_desglose VARCHAR(1), desglose_oper VARCHAR(1), sujeta VARCHAR(1), firma VARCHAR(100),
    tbai VARCHAR(40), qr VARCHAR(300), rsocial_represent VARCHAR(20), num_registro_fact VARCHAR(15), ref_externa VARCHAR(60),
    cupon VARCHAR(1), rsocial_sucedida VARCHAR(20), facturacion_disp VARCHAR(1), fact_resum_ini VARCHAR(20),
    fact_resum_fin VARCHAR(20), f_recepcion DATETIME, f_reg_contable DATETIME, num_reg_fact VARCHAR(15));

CREATE TABLE fac_estado (
    tipo_operacion VARCHAR(4000), empgrupo_cod VARCHAR(4), emp_cod VARCHAR(4), cfivalibro_cod VARCHAR(2),
    factutipo_cod VARCHAR(6), n_factura INT, n_sec INT, fecha DATETIME, situacion VARCHAR(1), estado VARCHAR(4),
    estado_registro VARCHAR(20), codigo_error VARCHAR(20), mensaje_error VARCHAR(4000), obser VARCHAR(1000),
    PRIMARY KEY (empgrupo_cod, emp_cod, cfivalibro_cod, factutipo_cod, n_factura, n_sec));

-- One row for each VAT line, with the data of its invoice.
CREATE VIEW linea AS SELECT * FROM factura JOIN factura_iva USING (empgrupo_cod, emp_cod, cfivalibro_cod, factutipo_cod, n_factura);

DELIMITER //

CREATE PROCEDURE ASIGNAR_FAC_DETALLE_LROE(p_tipo_operacion VARCHAR(4000), p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_tipo_factura VARCHAR(2), p_tipo_rectifi VARCHAR(2), p_clave_oper_iva VARCHAR(2), p_clave_id_pais VARCHAR(2), p_num_id_pais VARCHAR(20), p_varios_destinatarios VARCHAR(1), p_emitida_terceros VARCHAR(1), p_simplificada VARCHAR(1), p_sustitucion_simplificada VARCHAR(1), p_rectificativa VARCHAR(1), p_f_operacion DATETIME, p_descripcion VARCHAR(250), p_tipo_desglose VARCHAR(1), p_desglose_oper VARCHAR(1), p_sujeta VARCHAR(1), p_firma VARCHAR(100), p_tbai VARCHAR(40), p_qr VARCHAR(300), p_rsocial_represent VARCHAR(20), p_num_registro_fact VARCHAR(15), p_ref_externa VARCHAR(60), p_cupon VARCHAR(1), p_rsocial_sucedida VARCHAR(20), p_facturacion_disp VARCHAR(1), p_fact_resum_ini VARCHAR(20), p_fact_resum_fin VARCHAR(20), p_f_recepcion DATETIME, p_f_reg_contable DATETIME, p_num_reg_fact VARCHAR(15))
MODIFIES SQL DATA
INSERT INTO fac_detalle_lroe VALUES (p_tipo_operacion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_tipo_factura, p_tipo_rectifi, p_clave_oper_iva, p_clave_id_pais, p_num_id_pais, p_varios_destinatarios, p_emitida_terceros, p_simplificada, p_sustitucion_simplificada, p_rectificativa, p_f_operacion, p_descripcion, p_tipo_desglose, p_desglose_oper, p_sujeta, p_firma, p_tbai, p_qr, p_rsocial_represent, p_num_registro_fact, p_ref_externa, p_cupon, p_rsocial_sucedida, p_facturacion_disp, p_fact_resum_ini, p_fact_resum_fin, p_f_recepcion, p_f_reg_contable, p_num_reg_fact)//

-- A sequence number already recorded for the invoice fails on the primary key.
CREATE PROCEDURE ASIGNAR_FAC_ESTADO(p_tipo_operacion VARCHAR(4000), p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_n_sec INT, p_fecha DATETIME, p_situacion VARCHAR(1), p_estado VARCHAR(4), p_estado_registro VARCHAR(20), p_codigo_error VARCHAR(20), p_mensaje_error VARCHAR(4000), p_obser VARCHAR(1000))
MODIFIES SQL DATA
INSERT INTO fac_estado VALUES (p_tipo_operacion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_n_sec, p_fecha, p_situacion, p_estado, p_estado_registro, p_codigo_error, p_mensaje_error, p_obser)//

-- 'S' when the invoice may go to that tax authority in that mode: a new entry (mode 'A') only
-- while no status of it was registered as 'Correcto', any other mode only after one was; else 'N'.
CREATE FUNCTION CONTROL_ENVIO_FAC(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_hacienda VARCHAR(4), p_modo VARCHAR(4000))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN COALESCE((SELECT IF(hacienda = p_hacienda AND (p_modo = 'A') <> EXISTS (SELECT 1 FROM fac_estado e WHERE e.empgrupo_cod = p_empgrupo_cod AND e.emp_cod = p_emp_cod AND e.cfivalibro_cod = p_cfivalibro_cod AND e.factutipo_cod = p_factutipo_cod AND e.n_factura = p_n_factura AND e.estado_registro = 'Correcto'), 'S', 'N')
    FROM factura WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura), 'N')//

-- As CONTROL_ENVIO_FAC, and the invoice must also hold a VAT line.
CREATE FUNCTION CONTROL_ENVIO_FAC_C(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_hacienda VARCHAR(4), p_modo VARCHAR(4000))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN IF(EXISTS (SELECT 1 FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura),
    CONTROL_ENVIO_FAC(p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_hacienda, p_modo), 'N')//

CREATE FUNCTION DAME_BASEIMP_ACOSTE(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT)
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT basimp_a_coste FROM factura WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura)//

CREATE FUNCTION DAME_BIENES(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2), p_cfivaclase_cod VARCHAR(2))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT bienes FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod AND cfivaclase_cod = p_cfivaclase_cod)//

-- The issuer's identifier key, where the country asked for is the issuer's.
CREATE FUNCTION DAME_CLAVE_ID_PAIS(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivaclase_cod VARCHAR(2), p_iso_cod VARCHAR(2))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT IF(iso_cod = p_iso_cod, id_pais, NULL) FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivaclase_cod = p_cfivaclase_cod LIMIT 1)//

CREATE FUNCTION DAME_CLAVE_OPER_IVA(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivaclase_cod VARCHAR(2))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT clave_oper_iva FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivaclase_cod = p_cfivaclase_cod LIMIT 1)//

-- The deductible part of the tax amount given, at the line's deductible percentage.
CREATE FUNCTION DAME_CUOTA_DEDUCIBLE(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2), p_i_ivamonemp DECIMAL(14,2))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT ROUND(p_i_ivamonemp * pj_deducible / 100, 2) FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod LIMIT 1)//

CREATE FUNCTION DAME_CUOTA_RECARGO(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT SUM(i_ivamonemp_rec) FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod)//

CREATE FUNCTION DAME_DESCRIPCION(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivaclase_cod VARCHAR(2))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT descripcion FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivaclase_cod = p_cfivaclase_cod LIMIT 1)//

CREATE FUNCTION DAME_EJERCICIO(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT)
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT YEAR(f_expedicion) FROM factura WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura)//

-- The rectified invoice that the observation names as book/type/number.
CREATE PROCEDURE DAME_FACT_RECTIFICADA_OBSER(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_obser VARCHAR(1000), OUT p_cfivalibro_r VARCHAR(2), OUT p_factutipo_cod_r VARCHAR(6), OUT p_n_factura_r INT)
READS SQL DATA
SELECT cfivalibro_r, factutipo_cod_r, n_factura_r INTO p_cfivalibro_r, p_factutipo_cod_r, p_n_factura_r FROM fac_rectificada
WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura
    AND LOCATE(CONCAT(cfivalibro_r, '/', factutipo_cod_r, '/', n_factura_r), p_obser) > 0 LIMIT 1//

-- The operation date, only where it differs from the issue date given.
CREATE FUNCTION DAME_F_OPERACION(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_f_expedicion DATETIME)
RETURNS DATETIME READS SQL DATA
RETURN (SELECT NULLIF(f_operacion, p_f_expedicion) FROM factura WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura)//

CREATE FUNCTION DAME_ISP(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2), p_cfivaclase_cod VARCHAR(2))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT isp FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod AND cfivaclase_cod = p_cfivaclase_cod)//

-- The three amount functions turn the amount given into the company's currency.
CREATE FUNCTION DAME_I_BASMONEMP(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2), p_i_basmonemp DECIMAL(14,2))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT ROUND(p_i_basmonemp * tipo_cambio, 2) FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod LIMIT 1)//

CREATE FUNCTION DAME_I_IVAMONEMP(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2), p_i_ivamonemp DECIMAL(14,2))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT ROUND(p_i_ivamonemp * tipo_cambio, 2) FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod LIMIT 1)//

-- Only for a line under the special agriculture, livestock and fishing scheme (REAGYP).
CREATE FUNCTION DAME_I_IVAMONEMP_REAGYP(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2), p_i_ivamonemp DECIMAL(14,2))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT ROUND(p_i_ivamonemp * tipo_cambio, 2) FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod AND pj_reagyp IS NOT NULL LIMIT 1)//

CREATE FUNCTION DAME_NIF_REPRESENTANTE(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT nif_representante FROM empresa WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod)//

CREATE PROCEDURE DAME_OBLIGADO_TRIBUTARIO(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), OUT p_rsocial_cod VARCHAR(20), OUT p_rsocial_nom VARCHAR(200))
READS SQL DATA
SELECT rsocial_cod, rsocial_nom INTO p_rsocial_cod, p_rsocial_nom FROM empresa WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod//

CREATE FUNCTION DAME_PJ_IVA_EQUIV(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_req VARCHAR(4), p_cfivatip_req VARCHAR(2))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT MAX(pj_iva) FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_req AND cfivatip_cod = p_cfivatip_req)//

-- The rate given, or the line's where none is given.
CREATE FUNCTION DAME_PJ_IVA(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2), p_pj_iva DECIMAL(8,5))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT COALESCE(p_pj_iva, pj_iva) FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod LIMIT 1)//

-- The line's REAGYP rate, or the rate given where the line has none.
CREATE FUNCTION DAME_PJ_REAGYP(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu_cod VARCHAR(4), p_cfivatip_cod VARCHAR(2), p_pj_iva DECIMAL(8,5))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT COALESCE(pj_reagyp, p_pj_iva) FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu_cod AND cfivatip_cod = p_cfivatip_cod LIMIT 1)//

CREATE FUNCTION DAME_PJ_RECARGO(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_libro VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivatimpu VARCHAR(4), p_cfivatip VARCHAR(2))
RETURNS DECIMAL(20,5) READS SQL DATA
RETURN (SELECT MAX(pj_recargo) FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_libro AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivatimpu_cod = p_cfivatimpu AND cfivatip_cod = p_cfivatip)//

CREATE FUNCTION DAME_TIPO_FACTURA(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivaclase_cod VARCHAR(2))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT tipo_factura FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivaclase_cod = p_cfivaclase_cod LIMIT 1)//

CREATE FUNCTION DAME_TIPO_RECTIFI(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivaclase_cod VARCHAR(2))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT tipo_rectifi FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivaclase_cod = p_cfivaclase_cod LIMIT 1)//

CREATE FUNCTION DAME_VERSION()
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT MAX(version) FROM paquete)//

-- The invoices that this one rectifies, among those reported under the process given.
CREATE PROCEDURE DETALLE_FACT_RECTIFICADAS(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_proceso VARCHAR(80))
READS SQL DATA
SELECT f.empgrupo_cod AS EMPGRUPO_COD, f.emp_cod AS EMP_COD, f.cfivalibro_cod AS CFIVALIBRO_COD, f.factutipo_cod AS FACTUTIPO_COD, f.n_factura AS N_FACTURA, f.f_expedicion AS F_EXPEDICION
FROM fac_rectificada r JOIN factura f ON f.empgrupo_cod = r.empgrupo_cod AND f.emp_cod = r.emp_cod AND f.cfivalibro_cod = r.cfivalibro_r AND f.factutipo_cod = r.factutipo_cod_r AND f.n_factura = r.n_factura_r
WHERE r.empgrupo_cod = p_empgrupo_cod AND r.emp_cod = p_emp_cod AND r.cfivalibro_cod = p_cfivalibro_cod AND r.factutipo_cod = p_factutipo_cod AND r.n_factura = p_n_factura AND f.proceso = p_proceso
ORDER BY f.f_expedicion, f.n_factura//

-- The VAT lines of a rectifying invoice reported under the process given.
CREATE PROCEDURE DETALLE_FACT_RECTIFICATIVA(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_proceso VARCHAR(80))
READS SQL DATA
SELECT tipo_factura AS TIPO_FACTURA, tipo_rectifi AS TIPO_RECTIFI, i_basmonemp AS I_BASMONEMP, i_ivamonemp AS I_IVAMONEMP, i_ivamonemp_rec AS I_IVAMONEMP_REC
FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND rectificativa = 'S' AND proceso = p_proceso
ORDER BY cfivatimpu_cod, cfivatip_cod, cfivaclase_cod//

CREATE PROCEDURE DETALLE_FACTURA_EMITIDA(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, OUT p_nif_representante VARCHAR(20), OUT p_n_inmueble INT, OUT p_importe_transm_inm DECIMAL(14,2), OUT p_num_reg_acuerdo_f VARCHAR(15), OUT p_referencia_externa VARCHAR(60), OUT p_cupon VARCHAR(1), OUT p_entidad_sucedida_nif VARCHAR(20), OUT p_entidad_sucedida_nom VARCHAR(200), OUT p_facturacion_disp_adic VARCHAR(1))
READS SQL DATA
SELECT e.nif_representante, f.n_inmueble, f.importe_transm_inm, f.num_reg_acuerdo_f, f.referencia_externa, f.cupon, f.entidad_sucedida_nif, f.entidad_sucedida_nom, f.facturacion_disp_adic
INTO p_nif_representante, p_n_inmueble, p_importe_transm_inm, p_num_reg_acuerdo_f, p_referencia_externa, p_cupon, p_entidad_sucedida_nif, p_entidad_sucedida_nom, p_facturacion_disp_adic
FROM factura f LEFT JOIN empresa e ON e.empgrupo_cod = f.empgrupo_cod AND e.emp_cod = f.emp_cod
WHERE f.empgrupo_cod = p_empgrupo_cod AND f.emp_cod = p_emp_cod AND f.cfivalibro_cod = p_cfivalibro_cod AND f.factutipo_cod = p_factutipo_cod AND f.n_factura = p_n_factura//

CREATE PROCEDURE DETALLE_FACTURA_RECIBIDA(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, OUT p_num_factura_ini VARCHAR(20), OUT p_num_factura_fin VARCHAR(20), OUT p_f_expedicion DATETIME, OUT p_f_operacion DATETIME, OUT p_f_recepcion DATETIME, OUT p_tipo_factura VARCHAR(2), OUT p_rectificativa VARCHAR(4000), OUT p_descripcion VARCHAR(250), OUT p_clave_iva_operac VARCHAR(2), OUT p_importe_total DECIMAL(14,2), OUT p_basimp_a_coste DECIMAL(14,2), OUT p_f_reg_contable DATETIME, OUT p_num_reg_fact VARCHAR(15), OUT p_referencia_externa VARCHAR(60), OUT p_entidad_sucedida_nif VARCHAR(20), OUT p_entidad_sucedida_nom VARCHAR(200))
READS SQL DATA
SELECT num_factura_ini, num_factura_fin, f_expedicion, f_operacion, f_recepcion, tipo_factura, rectificativa, descripcion, clave_oper_iva, importe_total, basimp_a_coste, f_reg_contable, num_reg_fact, referencia_externa, entidad_sucedida_nif, entidad_sucedida_nom
INTO p_num_factura_ini, p_num_factura_fin, p_f_expedicion, p_f_operacion, p_f_recepcion, p_tipo_factura, p_rectificativa, p_descripcion, p_clave_iva_operac, p_importe_total, p_basimp_a_coste, p_f_reg_contable, p_num_reg_fact, p_referencia_externa, p_entidad_sucedida_nif, p_entidad_sucedida_nom
FROM factura WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura//

CREATE PROCEDURE DETALLE_INMUEBLE(p_n_inmueble INT, OUT p_situacion INT, OUT p_refer_catastral VARCHAR(25))
READS SQL DATA
SELECT situacion, refer_catastral INTO p_situacion, p_refer_catastral FROM inmueble WHERE n_inmueble = p_n_inmueble//

-- CUOTA_DEDUCIBLE and I_IVAREAGYP come from the line's deductible and REAGYP percentages.
CREATE PROCEDURE DETALLE_IVA_C(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT)
READS SQL DATA
SELECT pj_iva AS PJ_IVA, pj_reagyp AS PJ_REAGYP, bienes AS BIENES, isp AS ISP, i_basmonemp AS I_BASMONEMP, i_ivamonemp AS I_IVAMONEMP,
    ROUND(i_ivamonemp * pj_deducible / 100, 2) AS CUOTA_DEDUCIBLE, ROUND(i_basmonemp * pj_reagyp / 100, 2) AS I_IVAREAGYP
FROM factura_iva WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura
ORDER BY cfivatimpu_cod, cfivatip_cod, cfivaclase_cod//

CREATE PROCEDURE EMISOR_FACT_RECIBIDA(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, OUT p_rsocial_cod VARCHAR(20), OUT p_rsocial_nom VARCHAR(200), OUT p_iso_cod VARCHAR(2), OUT p_id_pais VARCHAR(4000), OUT p_num_id_pais VARCHAR(20))
READS SQL DATA
SELECT emisor_cod, emisor_nom, iso_cod, id_pais, num_id_pais INTO p_rsocial_cod, p_rsocial_nom, p_iso_cod, p_id_pais, p_num_id_pais
FROM factura WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura//

CREATE FUNCTION ES_ENTORNO_DE_PRUEBAS(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT entorno_pruebas FROM empresa WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod)//

CREATE FUNCTION FACT_RECTIFICATIVA_SN(p_empgrupo_cod VARCHAR(4), p_emp_cod VARCHAR(4), p_cfivalibro_cod VARCHAR(2), p_factutipo_cod VARCHAR(6), p_n_factura INT, p_cfivaclase_cod VARCHAR(2))
RETURNS VARCHAR(4000) READS SQL DATA
RETURN (SELECT rectificativa FROM linea WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND cfivalibro_cod = p_cfivalibro_cod AND factutipo_cod = p_factutipo_cod AND n_factura = p_n_factura AND cfivaclase_cod = p_cfivaclase_cod LIMIT 1)//

DELIMITER ;

-- Sample rows for the example: invoice GR01 EM01 FE FAC 1001, issued with two VAT lines.
INSERT INTO paquete VALUES ('1.0');
INSERT INTO empresa VALUES ('GR01', 'EM01', 'B95000001', 'Dalrazo Ejemplo SL', '12345678Z', 'S');
INSERT INTO inmueble VALUES (501, 1, '1234567AB1234C0001XY');
INSERT INTO factura (empgrupo_cod, emp_cod, cfivalibro_cod, factutipo_cod, n_factura, hacienda, proceso, tipo_factura, clave_oper_iva,
    descripcion, rectificativa, f_expedicion, f_operacion, importe_total, tipo_cambio, referencia_externa, n_inmueble, cupon, facturacion_disp_adic)
VALUES ('GR01', 'EM01', 'FE', 'FAC', 1001, 'BIZK', 'LROE', 'F1', '01', 'Reforma de local', 'N', '2026-03-02', '2026-02-27', 1320.00, 1, 'PED-2026-17', 501, 'N', 'N');
INSERT INTO factura_iva (empgrupo_cod, emp_cod, cfivalibro_cod, factutipo_cod, n_factura, cfivatimpu_cod, cfivatip_cod, cfivaclase_cod,
    pj_iva, pj_deducible, bienes, isp, i_basmonemp, i_ivamonemp)
VALUES ('GR01', 'EM01', 'FE', 'FAC', 1001, 'IVA', 'G', 'N', 21, 100, 'N', 'N', 1000.00, 210.00),
       ('GR01', 'EM01', 'FE', 'FAC', 1001, 'IVA', 'R', 'N', 10, 100, 'S', 'N', 100.00, 10.00);

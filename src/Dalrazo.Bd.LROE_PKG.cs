/*
 * Exposes the routines of one Oracle database package as static C# methods. Each method is paired
 * with a delegate type whose attributes give the routine name, the database type and size of every
 * argument, and the return type. The caller's IDbTransaction is the only thing shared: it supplies
 * the connection used to build the delegate, and it is passed back in as the delegate's first
 * argument. Results come back as return values, out parameters, or sequences of rows typed by the
 * nested I-prefixed interfaces. The class holds no fields, so nothing is carried from one call to
 * the next.
 */
using Dalrazo.Bd.Llamadas;
using System;
using System.Collections.Generic;
using System.Data;
using Config = Dalrazo.Bd.Llamadas.Funcion.Config;

namespace Dalrazo.Bd
{
    /// <summary>
    /// Typed entry points for the routines of the LROE_PKG database package. Every wrapper follows
    /// the same pattern. It takes the connection from the caller's transaction and builds a
    /// delegate for the routine named in that delegate's Nombre attribute. It then runs the routine
    /// inside that transaction. Any failure is rethrown as DalrazoException, tagged with the
    /// package-qualified routine name.
    /// </summary>
    public static class Lroe_pkg
    {
        /// <summary>
        /// Funcion.Crear receives only the delegate type, the connection and the Config. This
        /// attribute string is therefore what ties the delegate to a database routine, and the C#
        /// method name plays no part. The same text is typed again in both catch blocks below, so
        /// renaming the routine means editing all three places.
        /// </summary>
        [Nombre("LROE_PKG.ASIGNAR_FAC_DETALLE_LROE")]
        public delegate void __ASIGNAR_FAC_DETALLE_LROE_VVVVVNVVVVVVVVVVDVVVVVVVVVVVVVVVDDV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_tipo_operacion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(2)] string p_tipo_factura, [VARCHAR2(2)] string p_tipo_rectifi, [VARCHAR2(2)] string p_clave_oper_iva, [VARCHAR2(2)] string p_clave_id_pais, [VARCHAR2(20)] string p_num_id_pais, [VARCHAR2(1)] string p_varios_destinatarios, [VARCHAR2(1)] string p_emitida_terceros, [VARCHAR2(1)] string p_simplificada, [VARCHAR2(1)] string p_sustitucion_simplificada, [VARCHAR2(1)] string p_rectificativa, [DATE] DateTime? p_f_operacion, [VARCHAR2(250)] string p_descripcion, [VARCHAR2(1)] string p_tipo_desglose, [VARCHAR2(1)] string p_desglose_oper, [VARCHAR2(1)] string p_sujeta, [VARCHAR2(100)] string p_firma, [VARCHAR2(40)] string p_tbai, [VARCHAR2(300)] string p_qr, [VARCHAR2(20)] string p_rsocial_represent, [VARCHAR2(15)] string p_num_registro_fact, [VARCHAR2(60)] string p_ref_externa, [VARCHAR2(1)] string p_cupon, [VARCHAR2(20)] string p_rsocial_sucedida, [VARCHAR2(1)] string p_facturacion_disp, [VARCHAR2(20)] string p_fact_resum_ini, [VARCHAR2(20)] string p_fact_resum_fin, [DATE] DateTime? p_f_recepcion, [DATE] DateTime? p_f_reg_contable, [VARCHAR2(15)] string p_num_reg_fact);
        /// <summary>
        /// Each delegate name ends with the parameter types after the transaction, in order: V for
        /// VARCHAR2, N for NUMBER, D for DATE, and an o in front of the letter of an out parameter.
        /// Here it opens with VVVVVN for five strings and int? p_n_factura. The first D falls where
        /// DateTime? p_f_operacion sits.
        /// </summary>
        public static void ASIGNAR_FAC_DETALLE_LROE(IDbTransaction p_transaccion, string p_tipo_operacion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_tipo_factura, string p_tipo_rectifi, string p_clave_oper_iva, string p_clave_id_pais, string p_num_id_pais, string p_varios_destinatarios, string p_emitida_terceros, string p_simplificada, string p_sustitucion_simplificada, string p_rectificativa, DateTime? p_f_operacion, string p_descripcion, string p_tipo_desglose, string p_desglose_oper, string p_sujeta, string p_firma, string p_tbai, string p_qr, string p_rsocial_represent, string p_num_registro_fact, string p_ref_externa, string p_cupon, string p_rsocial_sucedida, string p_facturacion_disp, string p_fact_resum_ini, string p_fact_resum_fin, DateTime? p_f_recepcion, DateTime? p_f_reg_contable, string p_num_reg_fact, Config _p_config = default)
        {
            // The connection comes from the transaction, so the transaction must be non-null. A
            // null one throws NullReferenceException here, outside both try blocks, and is not
            // wrapped in DalrazoException.
            IDbConnection _cx = p_transaccion.Connection;
            // _del is declared outside the first try so that the second try can use it. Definite
            // assignment still holds because the first catch always throws, so control only
            // reaches the second try after a successful assignment.
            __ASIGNAR_FAC_DETALLE_LROE_VVVVVNVVVVVVVVVVDVVVVVVVVVVVVVVVDDV _del;
            try
            {
                // Crear runs on every invocation, because this class keeps no delegate between
                // calls. _p_config is handed over unchanged, and a caller that omits it passes
                // default(Config).
                _del = Funcion.Crear<__ASIGNAR_FAC_DETALLE_LROE_VVVVVNVVVVVVVVVVDVVVVVVVVVVVVVVVDDV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                // A failure while building the delegate gets the same routine tag as a failure
                // while running it. A handler can tell the two apart only through the original
                // exception, which is passed as the third argument.
                throw new DalrazoException(_ex.Message, "LROE_PKG.ASIGNAR_FAC_DETALLE_LROE", _ex);
            }
            // The two steps are kept in separate try blocks, so an exception is always raised by
            // exactly one of them. Each catch rethrows, so neither step's failure is ever
            // swallowed.
            try
            {
                // Arguments are forwarded by position. Swapping two neighbouring string arguments
                // here would still compile, so this order must match the delegate declaration
                // exactly, including its VARCHAR2 sizes: p_tipo_operacion is declared 4000 wide,
                // while the flags after p_num_id_pais are declared 1 wide.
                _del(p_transaccion, p_tipo_operacion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_tipo_factura, p_tipo_rectifi, p_clave_oper_iva, p_clave_id_pais, p_num_id_pais, p_varios_destinatarios, p_emitida_terceros, p_simplificada, p_sustitucion_simplificada, p_rectificativa, p_f_operacion, p_descripcion, p_tipo_desglose, p_desglose_oper, p_sujeta, p_firma, p_tbai, p_qr, p_rsocial_represent, p_num_registro_fact, p_ref_externa, p_cupon, p_rsocial_sucedida, p_facturacion_disp, p_fact_resum_ini, p_fact_resum_fin, p_f_recepcion, p_f_reg_contable, p_num_reg_fact);
            }
            catch (Exception _ex)
            {
                // Catching Exception also catches a DalrazoException raised inside the delegate
                // and wraps it again, so such a failure reaches the caller as a nested chain
                // carrying this routine tag twice.
                throw new DalrazoException(_ex.Message, "LROE_PKG.ASIGNAR_FAC_DETALLE_LROE", _ex);
            }
        }

        /// <summary>
        /// The suffix VVVVVNNDVVVVVV reads as five strings, then int? p_n_factura and int? p_n_sec,
        /// then DateTime? p_fecha, then six strings.
        /// </summary>
        [Nombre("LROE_PKG.ASIGNAR_FAC_ESTADO")]
        public delegate void __ASIGNAR_FAC_ESTADO_VVVVVNNDVVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_tipo_operacion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [NUMBER(8)] int? p_n_sec, [DATE] DateTime? p_fecha, [VARCHAR2(1)] string p_situacion, [VARCHAR2(4)] string p_estado, [VARCHAR2(20)] string p_estado_registro, [VARCHAR2(20)] string p_codigo_error, [VARCHAR2(4000)] string p_mensaje_error, [VARCHAR2(1000)] string p_obser);
        /// <summary>
        /// Both NUMBER(8) inputs map to int?, which is wide enough: eight digits reach at most
        /// 99,999,999, well under Int32.MaxValue of 2,147,483,647. The nullable types let a caller
        /// pass null for any of the numbers or the date.
        /// </summary>
        public static void ASIGNAR_FAC_ESTADO(IDbTransaction p_transaccion, string p_tipo_operacion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, int? p_n_sec, DateTime? p_fecha, string p_situacion, string p_estado, string p_estado_registro, string p_codigo_error, string p_mensaje_error, string p_obser, Config _p_config = default)
        {
            // The connection is used only to build the delegate. The call itself receives the
            // transaction object, not the connection.
            IDbConnection _cx = p_transaccion.Connection;
            __ASIGNAR_FAC_ESTADO_VVVVVNNDVVVVVV _del;
            try
            {
                _del = Funcion.Crear<__ASIGNAR_FAC_ESTADO_VVVVVNNDVVVVVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.ASIGNAR_FAC_ESTADO", _ex);
            }
            try
            {
                // The routine returns nothing, so success is signalled only by this line returning
                // without an exception.
                _del(p_transaccion, p_tipo_operacion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_n_sec, p_fecha, p_situacion, p_estado, p_estado_registro, p_codigo_error, p_mensaje_error, p_obser);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.ASIGNAR_FAC_ESTADO", _ex);
            }
        }

        /// <summary>
        /// [return: VARCHAR2(4000)] declares the result as text of up to 4000 characters, which is
        /// why the delegate returns string.
        /// </summary>
        [Nombre("LROE_PKG.CONTROL_ENVIO_FAC_C")]
        [return: VARCHAR2(4000)]
        public delegate string __CONTROL_ENVIO_FAC_C_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_hacienda, [VARCHAR2(4000)] string p_modo);
        /// <summary>
        /// Same parameter list and return type as CONTROL_ENVIO_FAC. Only the Nombre attribute
        /// differs, so calling one wrapper in place of the other compiles without complaint and
        /// reaches a different routine.
        /// </summary>
        public static string CONTROL_ENVIO_FAC_C(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_hacienda, string p_modo, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __CONTROL_ENVIO_FAC_C_VVVVNVV _del;
            try
            {
                _del = Funcion.Crear<__CONTROL_ENVIO_FAC_C_VVVVNVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.CONTROL_ENVIO_FAC_C", _ex);
            }
            try
            {
                // The delegate's string is returned unchanged; this wrapper adds no check for null
                // or for length.
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_hacienda, p_modo);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.CONTROL_ENVIO_FAC_C", _ex);
            }
        }

        [Nombre("LROE_PKG.CONTROL_ENVIO_FAC")]
        [return: VARCHAR2(4000)]
        public delegate string __CONTROL_ENVIO_FAC_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_hacienda, [VARCHAR2(4000)] string p_modo);
        /// <summary>
        /// Takes the same seven inputs after the transaction as CONTROL_ENVIO_FAC_C: four key
        /// strings, int? p_n_factura, a VARCHAR2(4) p_hacienda and a VARCHAR2(4000) p_modo.
        /// </summary>
        public static string CONTROL_ENVIO_FAC(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_hacienda, string p_modo, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __CONTROL_ENVIO_FAC_VVVVNVV _del;
            try
            {
                _del = Funcion.Crear<__CONTROL_ENVIO_FAC_VVVVNVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.CONTROL_ENVIO_FAC", _ex);
            }
            try
            {
                // Like its sibling above, the result is passed straight back; any interpretation
                // of the text is left to the caller.
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_hacienda, p_modo);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.CONTROL_ENVIO_FAC", _ex);
            }
        }

        /// <summary>
        /// [return: NUMBER] carries no precision and maps to decimal? rather than the int? used for
        /// NUMBER(8) inputs. A NUMBER without scale can hold fractional digits, which decimal keeps
        /// and int would drop.
        /// </summary>
        [Nombre("LROE_PKG.DAME_BASEIMP_ACOSTE")]
        [return: NUMBER]
        public delegate decimal? __DAME_BASEIMP_ACOSTE_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura);
        /// <summary>
        /// Takes only the five-part key ending in int? p_n_factura. DAME_EJERCICIO and
        /// DETALLE_IVA_C take the same key shape (suffix VVVVN).
        /// </summary>
        public static decimal? DAME_BASEIMP_ACOSTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_BASEIMP_ACOSTE_VVVVN _del;
            try
            {
                _del = Funcion.Crear<__DAME_BASEIMP_ACOSTE_VVVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_BASEIMP_ACOSTE", _ex);
            }
            try
            {
                // A null result from the delegate reaches the caller as a null decimal?, so
                // callers must handle HasValue being false.
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_BASEIMP_ACOSTE", _ex);
            }
        }

        /// <summary>
        /// The three trailing inputs are VARCHAR2(4), VARCHAR2(2) and VARCHAR2(2), in the order
        /// p_cfivatimpu_cod, p_cfivatip_cod, p_cfivaclase_cod.
        /// </summary>
        [Nombre("LROE_PKG.DAME_BIENES")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_BIENES_VVVVNVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod, [VARCHAR2(2)] string p_cfivaclase_cod);
        /// <summary>
        /// Same parameter shape and return type as DAME_ISP. Only the Nombre attribute separates
        /// the two routines.
        /// </summary>
        public static string DAME_BIENES(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, string p_cfivaclase_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_BIENES_VVVVNVVV _del;
            try
            {
                _del = Funcion.Crear<__DAME_BIENES_VVVVNVVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_BIENES", _ex);
            }
            try
            {
                // Three consecutive string arguments follow p_n_factura here. Their order must
                // match the delegate declaration, since a swap would not be caught by the
                // compiler.
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod, p_cfivaclase_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_BIENES", _ex);
            }
        }

        /// <summary>
        /// p_cfivaclase_cod and p_iso_cod are both VARCHAR2(2), so swapping them compiles without
        /// warning.
        /// </summary>
        [Nombre("LROE_PKG.DAME_CLAVE_ID_PAIS")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_CLAVE_ID_PAIS_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(2)] string p_cfivaclase_cod, [VARCHAR2(2)] string p_iso_cod);
        /// <summary>
        /// The key comes first, followed by two short string selectors.
        /// </summary>
        public static string DAME_CLAVE_ID_PAIS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivaclase_cod, string p_iso_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_CLAVE_ID_PAIS_VVVVNVV _del;
            try
            {
                _del = Funcion.Crear<__DAME_CLAVE_ID_PAIS_VVVVNVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_CLAVE_ID_PAIS", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivaclase_cod, p_iso_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_CLAVE_ID_PAIS", _ex);
            }
        }

        /// <summary>
        /// The suffix VVVVNV shows a single VARCHAR2(2) input after the key. DAME_DESCRIPCION,
        /// DAME_TIPO_FACTURA, DAME_TIPO_RECTIFI and FACT_RECTIFICATIVA_SN share this exact shape.
        /// </summary>
        [Nombre("LROE_PKG.DAME_CLAVE_OPER_IVA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_CLAVE_OPER_IVA_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(2)] string p_cfivaclase_cod);
        /// <summary>
        /// Because several wrappers share this signature, picking the wrong one compiles and simply
        /// calls a different routine.
        /// </summary>
        public static string DAME_CLAVE_OPER_IVA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivaclase_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_CLAVE_OPER_IVA_VVVVNV _del;
            try
            {
                _del = Funcion.Crear<__DAME_CLAVE_OPER_IVA_VVVVNV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_CLAVE_OPER_IVA", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivaclase_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_CLAVE_OPER_IVA", _ex);
            }
        }

        /// <summary>
        /// p_i_ivamonemp is NUMBER(14,2): at most twelve digits before the point and two after. For
        /// example, 123456789012.34 fits the declared type, while 1234567890123 has thirteen
        /// integer digits and does not.
        /// </summary>
        [Nombre("LROE_PKG.DAME_CUOTA_DEDUCIBLE")]
        [return: NUMBER]
        public delegate decimal? __DAME_CUOTA_DEDUCIBLE_VVVVNVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod, [NUMBER(14,2)] decimal? p_i_ivamonemp);
        /// <summary>
        /// Same parameter list and return type as DAME_I_IVAMONEMP and DAME_I_IVAMONEMP_REAGYP. The
        /// three wrappers differ only in the routine they reach.
        /// </summary>
        public static decimal? DAME_CUOTA_DEDUCIBLE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, decimal? p_i_ivamonemp, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_CUOTA_DEDUCIBLE_VVVVNVVN _del;
            try
            {
                _del = Funcion.Crear<__DAME_CUOTA_DEDUCIBLE_VVVVNVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_CUOTA_DEDUCIBLE", _ex);
            }
            try
            {
                // The decimal? argument is forwarded as given. No rounding to two places happens
                // in this wrapper.
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod, p_i_ivamonemp);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_CUOTA_DEDUCIBLE", _ex);
            }
        }

        /// <summary>
        /// Seven inputs after the transaction: the key plus a VARCHAR2(4) and a VARCHAR2(2)
        /// selector. The result is an unscaled NUMBER.
        /// </summary>
        [Nombre("LROE_PKG.DAME_CUOTA_RECARGO")]
        [return: NUMBER]
        public delegate decimal? __DAME_CUOTA_RECARGO_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod);
        /// <summary>
        /// DAME_PJ_RECARGO takes arguments of the same types in the same positions under different
        /// parameter names.
        /// </summary>
        public static decimal? DAME_CUOTA_RECARGO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_CUOTA_RECARGO_VVVVNVV _del;
            try
            {
                _del = Funcion.Crear<__DAME_CUOTA_RECARGO_VVVVNVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_CUOTA_RECARGO", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_CUOTA_RECARGO", _ex);
            }
        }

        /// <summary>
        /// The result is text declared up to 4000 characters, even though the VARCHAR2(250)
        /// p_descripcion input of ASIGNAR_FAC_DETALLE_LROE is far narrower.
        /// </summary>
        [Nombre("LROE_PKG.DAME_DESCRIPCION")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_DESCRIPCION_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(2)] string p_cfivaclase_cod);
        /// <summary>
        /// Same shape as DAME_CLAVE_OPER_IVA: the key plus one VARCHAR2(2).
        /// </summary>
        public static string DAME_DESCRIPCION(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivaclase_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_DESCRIPCION_VVVVNV _del;
            try
            {
                _del = Funcion.Crear<__DAME_DESCRIPCION_VVVVNV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_DESCRIPCION", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivaclase_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_DESCRIPCION", _ex);
            }
        }

        /// <summary>
        /// The suffix VVVVN means the key alone is passed. The result is decimal?, so a caller
        /// wanting an int must convert it and handle null.
        /// </summary>
        [Nombre("LROE_PKG.DAME_EJERCICIO")]
        [return: NUMBER]
        public delegate decimal? __DAME_EJERCICIO_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura);
        /// <summary>
        /// Like the other lookups, this needs a live transaction even though it takes no output
        /// parameters.
        /// </summary>
        public static decimal? DAME_EJERCICIO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_EJERCICIO_VVVVN _del;
            try
            {
                _del = Funcion.Crear<__DAME_EJERCICIO_VVVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_EJERCICIO", _ex);
            }
            try
            {
                // The value comes back as the delegate returned it, with no range or scale check
                // here.
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_EJERCICIO", _ex);
            }
        }

        /// <summary>
        /// The suffix VVVVNVoVoVoN reads as the key, one VARCHAR2(1000) input, then three outputs:
        /// two strings and an int?. These outputs mirror the p_cfivalibro_cod, p_factutipo_cod and
        /// p_n_factura inputs.
        /// </summary>
        [Nombre("LROE_PKG.DAME_FACT_RECTIFICADA_OBSER")]
        public delegate void __DAME_FACT_RECTIFICADA_OBSER_VVVVNVoVoVoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(1000)] string p_obser, [VARCHAR2(2)] out string p_cfivalibro_r, [VARCHAR2(6)] out string p_factutipo_cod_r, [NUMBER(8)] out int? p_n_factura_r);
        /// <summary>
        /// Out parameters are set only when the delegate returns normally. On any failure the
        /// wrapper throws, so the caller never reaches code that reads them.
        /// </summary>
        public static void DAME_FACT_RECTIFICADA_OBSER(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_obser, out string p_cfivalibro_r, out string p_factutipo_cod_r, out int? p_n_factura_r, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_FACT_RECTIFICADA_OBSER_VVVVNVoVoVoN _del;
            try
            {
                _del = Funcion.Crear<__DAME_FACT_RECTIFICADA_OBSER_VVVVNVoVoVoN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_FACT_RECTIFICADA_OBSER", _ex);
            }
            try
            {
                // Out arguments are passed straight through, so the caller's variables receive
                // exactly what the delegate sets, with no defaulting or validation in between.
                _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_obser, out p_cfivalibro_r, out p_factutipo_cod_r, out p_n_factura_r);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_FACT_RECTIFICADA_OBSER", _ex);
            }
        }

        /// <summary>
        /// A DATE input and a [return: DATE] both map to DateTime?, so either side may be null.
        /// </summary>
        [Nombre("LROE_PKG.DAME_F_OPERACION")]
        [return: DATE]
        public delegate DateTime? __DAME_F_OPERACION_VVVVND(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [DATE] DateTime? p_f_expedicion);
        /// <summary>
        /// p_f_expedicion is the only input beyond the key.
        /// </summary>
        public static DateTime? DAME_F_OPERACION(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, DateTime? p_f_expedicion, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_F_OPERACION_VVVVND _del;
            try
            {
                _del = Funcion.Crear<__DAME_F_OPERACION_VVVVND>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_F_OPERACION", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_f_expedicion);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_F_OPERACION", _ex);
            }
        }

        /// <summary>
        /// Same shape as DAME_BIENES: the key plus VARCHAR2(4), VARCHAR2(2) and VARCHAR2(2)
        /// selectors, returning up to 4000 characters.
        /// </summary>
        [Nombre("LROE_PKG.DAME_ISP")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_ISP_VVVVNVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod, [VARCHAR2(2)] string p_cfivaclase_cod);
        /// <summary>
        /// The result is a string; any fixed set of values it may take is not expressed in this
        /// wrapper's types.
        /// </summary>
        public static string DAME_ISP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, string p_cfivaclase_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_ISP_VVVVNVVV _del;
            try
            {
                _del = Funcion.Crear<__DAME_ISP_VVVVNVVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_ISP", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod, p_cfivaclase_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_ISP", _ex);
            }
        }

        /// <summary>
        /// The trailing p_i_basmonemp input is NUMBER(14,2), the same size as the p_i_ivamonemp
        /// inputs of the neighbouring wrappers.
        /// </summary>
        [Nombre("LROE_PKG.DAME_I_BASMONEMP")]
        [return: NUMBER]
        public delegate decimal? __DAME_I_BASMONEMP_VVVVNVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod, [NUMBER(14,2)] decimal? p_i_basmonemp);
        /// <summary>
        /// Returns an unscaled NUMBER as decimal?, although the input it takes is declared with two
        /// decimal places.
        /// </summary>
        public static decimal? DAME_I_BASMONEMP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, decimal? p_i_basmonemp, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_I_BASMONEMP_VVVVNVVN _del;
            try
            {
                _del = Funcion.Crear<__DAME_I_BASMONEMP_VVVVNVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_I_BASMONEMP", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod, p_i_basmonemp);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_I_BASMONEMP", _ex);
            }
        }

        /// <summary>
        /// The parameters match DAME_CUOTA_DEDUCIBLE one for one, including the NUMBER(14,2)
        /// p_i_ivamonemp.
        /// </summary>
        [Nombre("LROE_PKG.DAME_I_IVAMONEMP")]
        [return: NUMBER]
        public delegate decimal? __DAME_I_IVAMONEMP_VVVVNVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod, [NUMBER(14,2)] decimal? p_i_ivamonemp);
        public static decimal? DAME_I_IVAMONEMP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, decimal? p_i_ivamonemp, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_I_IVAMONEMP_VVVVNVVN _del;
            try
            {
                _del = Funcion.Crear<__DAME_I_IVAMONEMP_VVVVNVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_I_IVAMONEMP", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod, p_i_ivamonemp);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_I_IVAMONEMP", _ex);
            }
        }

        /// <summary>
        /// Shares its delegate shape VVVVNVVN with DAME_I_IVAMONEMP. Only the Nombre string routes
        /// the call to a different routine.
        /// </summary>
        [Nombre("LROE_PKG.DAME_I_IVAMONEMP_REAGYP")]
        [return: NUMBER]
        public delegate decimal? __DAME_I_IVAMONEMP_REAGYP_VVVVNVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod, [NUMBER(14,2)] decimal? p_i_ivamonemp);
        /// <summary>
        /// The inputs are forwarded in the same order as DAME_I_IVAMONEMP, so the two wrappers can
        /// be called with identical arguments.
        /// </summary>
        public static decimal? DAME_I_IVAMONEMP_REAGYP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, decimal? p_i_ivamonemp, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_I_IVAMONEMP_REAGYP_VVVVNVVN _del;
            try
            {
                _del = Funcion.Crear<__DAME_I_IVAMONEMP_REAGYP_VVVVNVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_I_IVAMONEMP_REAGYP", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod, p_i_ivamonemp);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_I_IVAMONEMP_REAGYP", _ex);
            }
        }

        /// <summary>
        /// Takes only the two leading key strings, each VARCHAR2(4), with no book, type or invoice
        /// number.
        /// </summary>
        [Nombre("LROE_PKG.DAME_NIF_REPRESENTANTE")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_NIF_REPRESENTANTE_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
        /// <summary>
        /// The result is a string declared up to 4000 characters.
        /// </summary>
        public static string DAME_NIF_REPRESENTANTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_NIF_REPRESENTANTE_VV _del;
            try
            {
                _del = Funcion.Crear<__DAME_NIF_REPRESENTANTE_VV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_NIF_REPRESENTANTE", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_NIF_REPRESENTANTE", _ex);
            }
        }

        /// <summary>
        /// The suffix VVoVoV reads as two inputs followed by two out strings, declared 20 and 200
        /// wide.
        /// </summary>
        [Nombre("LROE_PKG.DAME_OBLIGADO_TRIBUTARIO")]
        public delegate void __DAME_OBLIGADO_TRIBUTARIO_VVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] out string p_rsocial_cod, [VARCHAR2(200)] out string p_rsocial_nom);
        /// <summary>
        /// Both outputs are assigned only when the routine succeeds. After a DalrazoException the
        /// caller's variables must not be relied on.
        /// </summary>
        public static void DAME_OBLIGADO_TRIBUTARIO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, out string p_rsocial_cod, out string p_rsocial_nom, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_OBLIGADO_TRIBUTARIO_VVoVoV _del;
            try
            {
                _del = Funcion.Crear<__DAME_OBLIGADO_TRIBUTARIO_VVoVoV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_OBLIGADO_TRIBUTARIO", _ex);
            }
            try
            {
                _del(p_transaccion, p_empgrupo_cod, p_emp_cod, out p_rsocial_cod, out p_rsocial_nom);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_OBLIGADO_TRIBUTARIO", _ex);
            }
        }

        /// <summary>
        /// The last two inputs are named with _req rather than _cod, but keep the VARCHAR2(4) and
        /// VARCHAR2(2) sizes of the selector pair used elsewhere.
        /// </summary>
        [Nombre("LROE_PKG.DAME_PJ_IVA_EQUIV")]
        [return: NUMBER]
        public delegate decimal? __DAME_PJ_IVA_EQUIV_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_req, [VARCHAR2(2)] string p_cfivatip_req);
        /// <summary>
        /// Seven inputs and an unscaled NUMBER result.
        /// </summary>
        public static decimal? DAME_PJ_IVA_EQUIV(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_req, string p_cfivatip_req, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_PJ_IVA_EQUIV_VVVVNVV _del;
            try
            {
                _del = Funcion.Crear<__DAME_PJ_IVA_EQUIV_VVVVNVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_PJ_IVA_EQUIV", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_req, p_cfivatip_req);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_PJ_IVA_EQUIV", _ex);
            }
        }

        /// <summary>
        /// p_pj_iva is NUMBER(8,5): three digits before the point and five after. For example, 21.5
        /// is held as 21.50000, and the largest value is 999.99999.
        /// </summary>
        [Nombre("LROE_PKG.DAME_PJ_IVA")]
        [return: NUMBER]
        public delegate decimal? __DAME_PJ_IVA_VVVVNVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod, [NUMBER(8,5)] decimal? p_pj_iva);
        /// <summary>
        /// The decimal? argument is passed unchanged, so any rounding to five places is left to the
        /// database side.
        /// </summary>
        public static decimal? DAME_PJ_IVA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, decimal? p_pj_iva, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_PJ_IVA_VVVVNVVN _del;
            try
            {
                _del = Funcion.Crear<__DAME_PJ_IVA_VVVVNVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_PJ_IVA", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod, p_pj_iva);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_PJ_IVA", _ex);
            }
        }

        /// <summary>
        /// Identical parameter list and return type to DAME_PJ_IVA, including the NUMBER(8,5) input
        /// named p_pj_iva.
        /// </summary>
        [Nombre("LROE_PKG.DAME_PJ_REAGYP")]
        [return: NUMBER]
        public delegate decimal? __DAME_PJ_REAGYP_VVVVNVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu_cod, [VARCHAR2(2)] string p_cfivatip_cod, [NUMBER(8,5)] decimal? p_pj_iva);
        /// <summary>
        /// Calls with arguments meant for DAME_PJ_IVA compile here unchanged, and only the routine
        /// reached differs.
        /// </summary>
        public static decimal? DAME_PJ_REAGYP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu_cod, string p_cfivatip_cod, decimal? p_pj_iva, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_PJ_REAGYP_VVVVNVVN _del;
            try
            {
                _del = Funcion.Crear<__DAME_PJ_REAGYP_VVVVNVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_PJ_REAGYP", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivatimpu_cod, p_cfivatip_cod, p_pj_iva);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_PJ_REAGYP", _ex);
            }
        }

        /// <summary>
        /// Here the parameters are named p_libro, p_cfivatimpu and p_cfivatip. Their positions and
        /// sizes are the same as p_cfivalibro_cod, p_cfivatimpu_cod and p_cfivatip_cod in
        /// DAME_CUOTA_RECARGO.
        /// </summary>
        [Nombre("LROE_PKG.DAME_PJ_RECARGO")]
        [return: NUMBER]
        public delegate decimal? __DAME_PJ_RECARGO_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_libro, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(4)] string p_cfivatimpu, [VARCHAR2(2)] string p_cfivatip);
        /// <summary>
        /// Arguments are forwarded by position, so the different parameter names change nothing
        /// about how values reach the delegate.
        /// </summary>
        public static decimal? DAME_PJ_RECARGO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_libro, string p_factutipo_cod, int? p_n_factura, string p_cfivatimpu, string p_cfivatip, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_PJ_RECARGO_VVVVNVV _del;
            try
            {
                _del = Funcion.Crear<__DAME_PJ_RECARGO_VVVVNVV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_PJ_RECARGO", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_libro, p_factutipo_cod, p_n_factura, p_cfivatimpu, p_cfivatip);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_PJ_RECARGO", _ex);
            }
        }

        /// <summary>
        /// One VARCHAR2(2) input after the key, returning up to 4000 characters.
        /// </summary>
        [Nombre("LROE_PKG.DAME_TIPO_FACTURA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_TIPO_FACTURA_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(2)] string p_cfivaclase_cod);
        /// <summary>
        /// The same key and selector are accepted by DAME_TIPO_RECTIFI, so the two can be called
        /// side by side with identical arguments.
        /// </summary>
        public static string DAME_TIPO_FACTURA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivaclase_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_TIPO_FACTURA_VVVVNV _del;
            try
            {
                _del = Funcion.Crear<__DAME_TIPO_FACTURA_VVVVNV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_TIPO_FACTURA", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivaclase_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_TIPO_FACTURA", _ex);
            }
        }

        /// <summary>
        /// Same delegate shape VVVVNV as DAME_TIPO_FACTURA.
        /// </summary>
        [Nombre("LROE_PKG.DAME_TIPO_RECTIFI")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_TIPO_RECTIFI_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(2)] string p_cfivaclase_cod);
        /// <summary>
        /// The result is text, and its meaning is decided entirely by the database routine.
        /// </summary>
        public static string DAME_TIPO_RECTIFI(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivaclase_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_TIPO_RECTIFI_VVVVNV _del;
            try
            {
                _del = Funcion.Crear<__DAME_TIPO_RECTIFI_VVVVNV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_TIPO_RECTIFI", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivaclase_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_TIPO_RECTIFI", _ex);
            }
        }

        /// <summary>
        /// This is the only delegate name without a type suffix, because its sole parameter is the
        /// transaction.
        /// </summary>
        [Nombre("LROE_PKG.DAME_VERSION")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_VERSION(IDbTransaction p_transaccion);
        /// <summary>
        /// Even with no inputs, a transaction is still required, since the connection is read from
        /// it.
        /// </summary>
        public static string DAME_VERSION(IDbTransaction p_transaccion, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DAME_VERSION _del;
            try
            {
                _del = Funcion.Crear<__DAME_VERSION>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_VERSION", _ex);
            }
            try
            {
                return _del(p_transaccion);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DAME_VERSION", _ex);
            }
        }

        /// <summary>
        /// Describes one row of the sequence returned by DETALLE_FACT_RECTIFICADAS. Every property
        /// is get-only, so a consumer can read a row but not change it.
        /// </summary>
        public interface IDETALLE_FACT_RECTIFICADAS
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string CFIVALIBRO_COD { get; }
            string FACTUTIPO_COD { get; }
            /// <summary>
            /// Typed int?, matching the NUMBER(8) p_n_factura inputs, so a row's value can be
            /// passed straight back as a key argument.
            /// </summary>
            int? N_FACTURA { get; }
            /// <summary>
            /// DateTime? allows a row with no date.
            /// </summary>
            DateTime? F_EXPEDICION { get; }
        }

        /// <summary>
        /// The return type is a sequence rather than a single value. An empty sequence is a
        /// possible result of the type, distinct from an exception.
        /// </summary>
        [Nombre("LROE_PKG.DETALLE_FACT_RECTIFICADAS")]
        public delegate IEnumerable<IDETALLE_FACT_RECTIFICADAS> __DETALLE_FACT_RECTIFICADAS_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(80)] string p_proceso);
        /// <summary>
        /// Returns the delegate's sequence as is. If that sequence is evaluated lazily, work and
        /// errors happen while the caller enumerates it, after this method has returned.
        /// </summary>
        public static IEnumerable<IDETALLE_FACT_RECTIFICADAS> DETALLE_FACT_RECTIFICADAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_proceso, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DETALLE_FACT_RECTIFICADAS_VVVVNV _del;
            try
            {
                _del = Funcion.Crear<__DETALLE_FACT_RECTIFICADAS_VVVVNV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_FACT_RECTIFICADAS", _ex);
            }
            try
            {
                // Errors raised during later enumeration would fall outside this try, so they
                // would not be wrapped in DalrazoException.
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_proceso);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_FACT_RECTIFICADAS", _ex);
            }
        }

        /// <summary>
        /// Describes one row returned by DETALLE_FACT_RECTIFICATIVA: two string columns and three
        /// nullable decimals.
        /// </summary>
        public interface IDETALLE_FACT_RECTIFICATIVA
        {
            string TIPO_FACTURA { get; }
            string TIPO_RECTIFI { get; }
            decimal? I_BASMONEMP { get; }
            decimal? I_IVAMONEMP { get; }
            /// <summary>
            /// decimal? lets any of the three amounts be absent in a row.
            /// </summary>
            decimal? I_IVAMONEMP_REC { get; }
        }

        /// <summary>
        /// Takes the same seven inputs as DETALLE_FACT_RECTIFICADAS, including VARCHAR2(80)
        /// p_proceso. Only the Nombre and the row type differ.
        /// </summary>
        [Nombre("LROE_PKG.DETALLE_FACT_RECTIFICATIVA")]
        public delegate IEnumerable<IDETALLE_FACT_RECTIFICATIVA> __DETALLE_FACT_RECTIFICATIVA_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(80)] string p_proceso);
        /// <summary>
        /// The same lazy-evaluation caveat as DETALLE_FACT_RECTIFICADAS applies to this returned
        /// sequence.
        /// </summary>
        public static IEnumerable<IDETALLE_FACT_RECTIFICATIVA> DETALLE_FACT_RECTIFICATIVA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_proceso, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DETALLE_FACT_RECTIFICATIVA_VVVVNV _del;
            try
            {
                _del = Funcion.Crear<__DETALLE_FACT_RECTIFICATIVA_VVVVNV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_FACT_RECTIFICATIVA", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_proceso);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_FACT_RECTIFICATIVA", _ex);
            }
        }

        /// <summary>
        /// The suffix VVVVNoVoNoNoVoVoVoVoVoV shows that a letter gives the database type, not the
        /// C# type. Both oN outputs are NUMBER, yet p_n_inmueble is NUMBER(8) mapped to int?, and
        /// p_importe_transm_inm is NUMBER(14,2) mapped to decimal?.
        /// </summary>
        [Nombre("LROE_PKG.DETALLE_FACTURA_EMITIDA")]
        public delegate void __DETALLE_FACTURA_EMITIDA_VVVVNoVoNoNoVoVoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(20)] out string p_nif_representante, [NUMBER(8)] out int? p_n_inmueble, [NUMBER(14,2)] out decimal? p_importe_transm_inm, [VARCHAR2(15)] out string p_num_reg_acuerdo_f, [VARCHAR2(60)] out string p_referencia_externa, [VARCHAR2(1)] out string p_cupon, [VARCHAR2(20)] out string p_entidad_sucedida_nif, [VARCHAR2(200)] out string p_entidad_sucedida_nom, [VARCHAR2(1)] out string p_facturacion_disp_adic);
        /// <summary>
        /// Nine outputs, all set only on success. p_n_inmueble has the same type and size as the
        /// input of DETALLE_INMUEBLE.
        /// </summary>
        public static void DETALLE_FACTURA_EMITIDA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, out string p_nif_representante, out int? p_n_inmueble, out decimal? p_importe_transm_inm, out string p_num_reg_acuerdo_f, out string p_referencia_externa, out string p_cupon, out string p_entidad_sucedida_nif, out string p_entidad_sucedida_nom, out string p_facturacion_disp_adic, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DETALLE_FACTURA_EMITIDA_VVVVNoVoNoNoVoVoVoVoVoV _del;
            try
            {
                _del = Funcion.Crear<__DETALLE_FACTURA_EMITIDA_VVVVNoVoNoNoVoVoVoVoVoV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_FACTURA_EMITIDA", _ex);
            }
            try
            {
                // The outputs are listed here in the delegate's order. Reordering two string
                // outputs would compile and silently misassign them.
                _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out p_nif_representante, out p_n_inmueble, out p_importe_transm_inm, out p_num_reg_acuerdo_f, out p_referencia_externa, out p_cupon, out p_entidad_sucedida_nif, out p_entidad_sucedida_nom, out p_facturacion_disp_adic);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_FACTURA_EMITIDA", _ex);
            }
        }

        /// <summary>
        /// Sixteen outputs follow the key. p_rectificativa is declared VARCHAR2(4000) here, while
        /// the p_rectificativa input of ASIGNAR_FAC_DETALLE_LROE is VARCHAR2(1), so passing one to
        /// the other assumes the value is a single character.
        /// </summary>
        [Nombre("LROE_PKG.DETALLE_FACTURA_RECIBIDA")]
        public delegate void __DETALLE_FACTURA_RECIBIDA_VVVVNoVoVoDoDoDoVoVoVoVoNoNoDoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(20)] out string p_num_factura_ini, [VARCHAR2(20)] out string p_num_factura_fin, [DATE] out DateTime? p_f_expedicion, [DATE] out DateTime? p_f_operacion, [DATE] out DateTime? p_f_recepcion, [VARCHAR2(2)] out string p_tipo_factura, [VARCHAR2(4000)] out string p_rectificativa, [VARCHAR2(250)] out string p_descripcion, [VARCHAR2(2)] out string p_clave_iva_operac, [NUMBER(14,2)] out decimal? p_importe_total, [NUMBER(14,2)] out decimal? p_basimp_a_coste, [DATE] out DateTime? p_f_reg_contable, [VARCHAR2(15)] out string p_num_reg_fact, [VARCHAR2(60)] out string p_referencia_externa, [VARCHAR2(20)] out string p_entidad_sucedida_nif, [VARCHAR2(200)] out string p_entidad_sucedida_nom);
        /// <summary>
        /// The outputs mix strings, DateTime? and decimal?. Any of the nullable ones can come back
        /// null after a successful call.
        /// </summary>
        public static void DETALLE_FACTURA_RECIBIDA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, out string p_num_factura_ini, out string p_num_factura_fin, out DateTime? p_f_expedicion, out DateTime? p_f_operacion, out DateTime? p_f_recepcion, out string p_tipo_factura, out string p_rectificativa, out string p_descripcion, out string p_clave_iva_operac, out decimal? p_importe_total, out decimal? p_basimp_a_coste, out DateTime? p_f_reg_contable, out string p_num_reg_fact, out string p_referencia_externa, out string p_entidad_sucedida_nif, out string p_entidad_sucedida_nom, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DETALLE_FACTURA_RECIBIDA_VVVVNoVoVoDoDoDoVoVoVoVoNoNoDoVoVoVoV _del;
            try
            {
                _del = Funcion.Crear<__DETALLE_FACTURA_RECIBIDA_VVVVNoVoVoDoDoDoVoVoVoVoNoNoDoVoVoVoV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_FACTURA_RECIBIDA", _ex);
            }
            try
            {
                // All sixteen out arguments are forwarded positionally. The four DateTime? outputs
                // and ten of the string outputs are type-compatible with their neighbours, so
                // their order must stay exactly as declared.
                _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out p_num_factura_ini, out p_num_factura_fin, out p_f_expedicion, out p_f_operacion, out p_f_recepcion, out p_tipo_factura, out p_rectificativa, out p_descripcion, out p_clave_iva_operac, out p_importe_total, out p_basimp_a_coste, out p_f_reg_contable, out p_num_reg_fact, out p_referencia_externa, out p_entidad_sucedida_nif, out p_entidad_sucedida_nom);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_FACTURA_RECIBIDA", _ex);
            }
        }

        /// <summary>
        /// The suffix NoNoV is the only one that starts with a number: an int? input, then an int?
        /// output and a string output.
        /// </summary>
        [Nombre("LROE_PKG.DETALLE_INMUEBLE")]
        public delegate void __DETALLE_INMUEBLE_NoNoV(IDbTransaction p_transaccion, [NUMBER(8)] int? p_n_inmueble, [NUMBER(1)] out int? p_situacion, [VARCHAR2(25)] out string p_refer_catastral);
        /// <summary>
        /// p_situacion is NUMBER(1), so a non-null value lies between -9 and 9. It is still typed
        /// int?.
        /// </summary>
        public static void DETALLE_INMUEBLE(IDbTransaction p_transaccion, int? p_n_inmueble, out int? p_situacion, out string p_refer_catastral, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DETALLE_INMUEBLE_NoNoV _del;
            try
            {
                _del = Funcion.Crear<__DETALLE_INMUEBLE_NoNoV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_INMUEBLE", _ex);
            }
            try
            {
                // The input can come from the p_n_inmueble output of DETALLE_FACTURA_EMITIDA,
                // since both are NUMBER(8) int?.
                _del(p_transaccion, p_n_inmueble, out p_situacion, out p_refer_catastral);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_INMUEBLE", _ex);
            }
        }

        /// <summary>
        /// Describes one row returned by DETALLE_IVA_C: six nullable decimals and two strings, all
        /// get-only.
        /// </summary>
        public interface IDETALLE_IVA_C
        {
            decimal? PJ_IVA { get; }
            decimal? PJ_REAGYP { get; }
            string BIENES { get; }
            string ISP { get; }
            decimal? I_BASMONEMP { get; }
            decimal? I_IVAMONEMP { get; }
            decimal? CUOTA_DEDUCIBLE { get; }
            /// <summary>
            /// Like the other decimals in this row, the value may be null.
            /// </summary>
            decimal? I_IVAREAGYP { get; }
        }

        /// <summary>
        /// Takes only the five-part key, unlike the single-value lookups that also need tax-type
        /// selectors.
        /// </summary>
        [Nombre("LROE_PKG.DETALLE_IVA_C")]
        public delegate IEnumerable<IDETALLE_IVA_C> __DETALLE_IVA_C_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura);
        /// <summary>
        /// The result is a sequence of rows, so the caller can read several lines from one call
        /// instead of calling the per-line lookups one at a time.
        /// </summary>
        public static IEnumerable<IDETALLE_IVA_C> DETALLE_IVA_C(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __DETALLE_IVA_C_VVVVN _del;
            try
            {
                _del = Funcion.Crear<__DETALLE_IVA_C_VVVVN>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_IVA_C", _ex);
            }
            try
            {
                // The sequence goes back unchanged. An empty result and a null result are not
                // distinguished or normalised here.
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.DETALLE_IVA_C", _ex);
            }
        }

        /// <summary>
        /// Five string outputs follow the key. p_id_pais is declared 4000 wide, while p_num_id_pais
        /// is only 20.
        /// </summary>
        [Nombre("LROE_PKG.EMISOR_FACT_RECIBIDA")]
        public delegate void __EMISOR_FACT_RECIBIDA_VVVVNoVoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(20)] out string p_rsocial_cod, [VARCHAR2(200)] out string p_rsocial_nom, [VARCHAR2(2)] out string p_iso_cod, [VARCHAR2(4000)] out string p_id_pais, [VARCHAR2(20)] out string p_num_id_pais);
        /// <summary>
        /// Outputs are assigned only when the routine returns normally.
        /// </summary>
        public static void EMISOR_FACT_RECIBIDA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, out string p_rsocial_cod, out string p_rsocial_nom, out string p_iso_cod, out string p_id_pais, out string p_num_id_pais, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __EMISOR_FACT_RECIBIDA_VVVVNoVoVoVoVoV _del;
            try
            {
                _del = Funcion.Crear<__EMISOR_FACT_RECIBIDA_VVVVNoVoVoVoVoV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.EMISOR_FACT_RECIBIDA", _ex);
            }
            try
            {
                _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, out p_rsocial_cod, out p_rsocial_nom, out p_iso_cod, out p_id_pais, out p_num_id_pais);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.EMISOR_FACT_RECIBIDA", _ex);
            }
        }

        /// <summary>
        /// Returns text rather than bool, so a caller must compare the string itself. The wrapper
        /// does not map it to true or false.
        /// </summary>
        [Nombre("LROE_PKG.ES_ENTORNO_DE_PRUEBAS")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_ENTORNO_DE_PRUEBAS_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
        /// <summary>
        /// Needs only the two leading key strings.
        /// </summary>
        public static string ES_ENTORNO_DE_PRUEBAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __ES_ENTORNO_DE_PRUEBAS_VV _del;
            try
            {
                _del = Funcion.Crear<__ES_ENTORNO_DE_PRUEBAS_VV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.ES_ENTORNO_DE_PRUEBAS", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.ES_ENTORNO_DE_PRUEBAS", _ex);
            }
        }

        /// <summary>
        /// Same delegate shape as DAME_CLAVE_OPER_IVA. The result is a string, not a bool.
        /// </summary>
        [Nombre("LROE_PKG.FACT_RECTIFICATIVA_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __FACT_RECTIFICATIVA_SN_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(2)] string p_cfivalibro_cod, [VARCHAR2(6)] string p_factutipo_cod, [NUMBER(8)] int? p_n_factura, [VARCHAR2(2)] string p_cfivaclase_cod);
        /// <summary>
        /// Any yes/no reading of the returned text is left to the caller, since this wrapper passes
        /// it through unchanged.
        /// </summary>
        public static string FACT_RECTIFICATIVA_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int? p_n_factura, string p_cfivaclase_cod, Config _p_config = default)
        {
            IDbConnection _cx = p_transaccion.Connection;
            __FACT_RECTIFICATIVA_SN_VVVVNV _del;
            try
            {
                _del = Funcion.Crear<__FACT_RECTIFICATIVA_SN_VVVVNV>(_cx, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.FACT_RECTIFICATIVA_SN", _ex);
            }
            try
            {
                return _del(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfivalibro_cod, p_factutipo_cod, p_n_factura, p_cfivaclase_cod);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "LROE_PKG.FACT_RECTIFICATIVA_SN", _ex);
            }
        }

    }
}

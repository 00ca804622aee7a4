/*
 * Exercises Lroe_pkg routines and Funcion.Crear against a live database, each test on its own
 * connection and transaction opened by the constructor. Helpers insert invoice, VAT-line and
 * company rows keyed by Clave, read a row back with Leer, and record a fixed status with Estado.
 * Every call passes _tx, so the routines see the test's uncommitted rows. Dispose ends the
 * transaction without a commit, so nothing a test writes persists. Tests assert the values the
 * routines copy or compute, nulls in both directions, error wrapping in DalrazoException, and the
 * delegates Crear refuses to bind.
 */
using Dalrazo.Bd.Llamadas;
using MySqlConnector;
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Dalrazo.Bd.Tests
{
    /// <summary>
    /// Calls Lroe_pkg on the MariaDB stand-in, inside a transaction that is rolled back after each
    /// test, on rows that the test inserts for the invoice T1 E1 FE FAC n.
    /// </summary>
    public sealed class LroePkgTests : IDisposable
    {
        /// <summary>
        /// The same variable and default as the example program, so both reach the same database.
        /// </summary>
        public static readonly string Conexion = Environment.GetEnvironmentVariable("DALRAZO_BD_CONEXION")
            ?? "Server=127.0.0.1;Port=3306;Database=LROE_PKG;User ID=lroe;Password=lroe";

        /// <summary>
        /// The key that every helper row shares; tests vary only the invoice number.
        /// </summary>
        private const string Grupo = "T1", Empresa = "E1", Libro = "FE", Tipo = "FAC";
        private readonly MySqlConnection _cx;
        private readonly MySqlTransaction _tx;

        public LroePkgTests()
        {
            _cx = new MySqlConnection(Conexion);
            _cx.Open();
            _tx = _cx.BeginTransaction();
        }

        public void Dispose()
        {
            _tx.Dispose();
            _cx.Dispose();
        }

        /// <summary>
        /// Table and column names go into the SQL text, while each value is sent as a parameter
        /// named after its column, so every column name must also be a valid parameter name.
        /// </summary>
        private void Insertar(string tabla, params (string columna, object valor)[] valores)
        {
            using var comando = new MySqlCommand($"INSERT INTO LROE_PKG.{tabla} ({string.Join(", ", valores.Select(v => v.columna))}) VALUES ({string.Join(", ", valores.Select(v => "@" + v.columna))})", _cx, _tx);
            foreach (var (columna, valor) in valores)
            {
                comando.Parameters.AddWithValue("@" + columna, valor);
            }
            comando.ExecuteNonQuery();
        }

        /// <summary>
        /// The five key columns in table order. For example, Clave(4) gives T1, E1, FE, FAC, 4; the
        /// fac_rectificada rows reuse it for the rectifying invoice.
        /// </summary>
        private static (string, object)[] Clave(int n) => new (string, object)[] { ("empgrupo_cod", Grupo), ("emp_cod", Empresa), ("cfivalibro_cod", Libro), ("factutipo_cod", Tipo), ("n_factura", n) };

        private void InsertarFactura(int n, params (string, object)[] columnas) => Insertar("factura", Clave(n).Concat(columnas).ToArray());

        /// <summary>
        /// Each VAT line gets tax IVA, class N and the given type, which is why the routine calls
        /// below pass IVA and G to find it.
        /// </summary>
        private void InsertarLinea(int n, string tip, params (string, object)[] columnas) =>
            Insertar("factura_iva", Clave(n).Concat(new (string, object)[] { ("cfivatimpu_cod", "IVA"), ("cfivatip_cod", tip), ("cfivaclase_cod", "N") }).Concat(columnas).ToArray());

        /// <summary>
        /// Static, and it takes its own connection and transaction, so a test can read through a
        /// second connection with no transaction. It filters on group and number only and returns
        /// just the first row, or null when there is none. SELECT * gives the columns in table
        /// order, which the expected arrays follow.
        /// </summary>
        private static object[] Leer(MySqlConnection cx, MySqlTransaction tx, string tabla, int n)
        {
            using var comando = new MySqlCommand($"SELECT * FROM LROE_PKG.{tabla} WHERE empgrupo_cod = @g AND n_factura = @n", cx, tx);
            comando.Parameters.AddWithValue("@g", Grupo);
            comando.Parameters.AddWithValue("@n", n);
            using var lector = comando.ExecuteReader();
            if (!lector.Read())
            {
                return null;
            }
            var fila = new object[lector.FieldCount];
            lector.GetValues(fila);
            // DBNull becomes null so that the expected arrays can hold plain nulls.
            return fila.Select(v => v is DBNull ? null : v).ToArray();
        }

        /// <summary>
        /// Only the invoice, sequence and registry status vary. A second call with the same invoice
        /// and sequence fails, which the error test relies on.
        /// </summary>
        private void Estado(int n, int sec, string estadoRegistro) =>
            Lroe_pkg.ASIGNAR_FAC_ESTADO(_tx, "A0", Grupo, Empresa, Libro, Tipo, n, sec, new DateTime(2026, 5, 4, 10, 30, 0), "E", "ENV", estadoRegistro, "E-7", "Rechazo parcial", "Primer envio");

        [Fact]
        public void Asignar_fac_detalle_lroe_guarda_cada_argumento_en_su_columna()
        {
            Lroe_pkg.ASIGNAR_FAC_DETALLE_LROE(_tx, "ALTA", Grupo, Empresa, Libro, Tipo, 1, "F2", "R1", "02", "04", "FR123", "a", "b", "c", "d", "e", new DateTime(2026, 1, 2), "Servicios", "f", "g", "h", "FIRMA", "TBAI-1", "https://qr", "REPRESENT", "REG-1", "REF-1", "i", "SUCEDIDA", "j", "INI-1", "FIN-1", new DateTime(2026, 1, 3), new DateTime(2026, 1, 4), "NRF-1");

            // The expected array repeats the arguments in call order, so this test holds only
            // while the table's columns keep that same order.
            Assert.Equal(new object[] { "ALTA", Grupo, Empresa, Libro, Tipo, 1, "F2", "R1", "02", "04", "FR123", "a", "b", "c", "d", "e", new DateTime(2026, 1, 2), "Servicios", "f", "g", "h", "FIRMA", "TBAI-1", "https://qr", "REPRESENT", "REG-1", "REF-1", "i", "SUCEDIDA", "j", "INI-1", "FIN-1", new DateTime(2026, 1, 3), new DateTime(2026, 1, 4), "NRF-1" }, Leer(_cx, _tx, "fac_detalle_lroe", 1));
        }

        [Fact]
        public void Asignar_fac_estado_guarda_el_estado()
        {
            Estado(1, 3, "Correcto");

            // The row carries the action A0, the key, sequence 3 and each fixed value passed by
            // Estado.
            Assert.Equal(new object[] { "A0", Grupo, Empresa, Libro, Tipo, 1, 3, new DateTime(2026, 5, 4, 10, 30, 0), "E", "ENV", "Correcto", "E-7", "Rechazo parcial", "Primer envio" }, Leer(_cx, _tx, "fac_estado", 1));
        }

        [Fact]
        public void Una_escritura_deshecha_no_deja_nada()
        {
            Estado(1, 1, "Correcto");
            // Rolled back before reading, so the second connection, which has no transaction, can
            // only see committed rows. A null result shows the status write left nothing behind.
            _tx.Rollback();

            using var otra = new MySqlConnection(Conexion);
            otra.Open();
            Assert.Null(Leer(otra, null, "fac_estado", 1));
        }

        [Fact]
        public void Control_envio_fac_y_su_variante_c_responden_cada_una_por_su_rutina()
        {
            InsertarFactura(1, ("hacienda", "BIZK"));

            // Invoice 1 exists with hacienda BIZK, so the plain routine answers S while the C
            // variant answers N for the same arguments. Invoice 2 was never inserted and gets N.
            Assert.Equal("S", Lroe_pkg.CONTROL_ENVIO_FAC(_tx, Grupo, Empresa, Libro, Tipo, 1, "BIZK", "A"));
            Assert.Equal("N", Lroe_pkg.CONTROL_ENVIO_FAC_C(_tx, Grupo, Empresa, Libro, Tipo, 1, "BIZK", "A"));
            Assert.Equal("N", Lroe_pkg.CONTROL_ENVIO_FAC(_tx, Grupo, Empresa, Libro, Tipo, 2, "BIZK", "A"));
        }

        [Fact]
        public void Los_codigos_de_texto_de_una_factura()
        {
            InsertarFactura(1, ("tipo_factura", "F1"), ("tipo_rectifi", "R4"), ("clave_oper_iva", "07"), ("iso_cod", "FR"), ("id_pais", "02"), ("descripcion", "Alquiler"), ("rectificativa", "S"));
            InsertarLinea(1, "G", ("bienes", "S"), ("isp", "N"));

            Assert.Equal("F1", Lroe_pkg.DAME_TIPO_FACTURA(_tx, Grupo, Empresa, Libro, Tipo, 1, "N"));
            Assert.Equal("R4", Lroe_pkg.DAME_TIPO_RECTIFI(_tx, Grupo, Empresa, Libro, Tipo, 1, "N"));
            Assert.Equal("07", Lroe_pkg.DAME_CLAVE_OPER_IVA(_tx, Grupo, Empresa, Libro, Tipo, 1, "N"));
            // Given the ISO code FR, the routine answers with the stored country identifier type
            // 02.
            Assert.Equal("02", Lroe_pkg.DAME_CLAVE_ID_PAIS(_tx, Grupo, Empresa, Libro, Tipo, 1, "N", "FR"));
            Assert.Equal("Alquiler", Lroe_pkg.DAME_DESCRIPCION(_tx, Grupo, Empresa, Libro, Tipo, 1, "N"));
            Assert.Equal("S", Lroe_pkg.FACT_RECTIFICATIVA_SN(_tx, Grupo, Empresa, Libro, Tipo, 1, "N"));
            Assert.Equal("S", Lroe_pkg.DAME_BIENES(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", "N"));
            Assert.Equal("N", Lroe_pkg.DAME_ISP(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", "N"));
        }

        [Fact]
        public void Los_importes_tipos_ejercicio_y_fecha_de_operacion_de_una_factura()
        {
            InsertarFactura(1, ("basimp_a_coste", 500.50m), ("tipo_cambio", 2m), ("f_expedicion", new DateTime(2025, 12, 30)), ("f_operacion", new DateTime(2025, 12, 20)));
            InsertarLinea(1, "G", ("pj_iva", 21m), ("pj_reagyp", 12m), ("pj_recargo", 5.2m), ("pj_deducible", 50m), ("i_ivamonemp_rec", 5.20m));

            // With tipo_cambio 2, the amounts passed in come back doubled: base 100 gives 200, tax
            // 21 gives 42, and 12 gives 24. The deductible tax is 21 × 50% = 10.50. DAME_PJ_IVA
            // returns the 4.5 passed in rather than the stored 21, while DAME_PJ_REAGYP returns
            // its stored 12 despite the 4.5. The fiscal year 2025 matches the issue date. The
            // operation date is the stored 20 December, not the 30 December passed in.
            Assert.Equal(500.50m, Lroe_pkg.DAME_BASEIMP_ACOSTE(_tx, Grupo, Empresa, Libro, Tipo, 1));
            Assert.Equal(10.50m, Lroe_pkg.DAME_CUOTA_DEDUCIBLE(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", 21m));
            Assert.Equal(5.20m, Lroe_pkg.DAME_CUOTA_RECARGO(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G"));
            Assert.Equal(200m, Lroe_pkg.DAME_I_BASMONEMP(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", 100m));
            Assert.Equal(42m, Lroe_pkg.DAME_I_IVAMONEMP(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", 21m));
            Assert.Equal(24m, Lroe_pkg.DAME_I_IVAMONEMP_REAGYP(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", 12m));
            Assert.Equal(4.5m, Lroe_pkg.DAME_PJ_IVA(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", 4.5m));
            Assert.Equal(21m, Lroe_pkg.DAME_PJ_IVA_EQUIV(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G"));
            Assert.Equal(12m, Lroe_pkg.DAME_PJ_REAGYP(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", 4.5m));
            Assert.Equal(5.2m, Lroe_pkg.DAME_PJ_RECARGO(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G"));
            Assert.Equal(2025m, Lroe_pkg.DAME_EJERCICIO(_tx, Grupo, Empresa, Libro, Tipo, 1));
            Assert.Equal(new DateTime(2025, 12, 20), Lroe_pkg.DAME_F_OPERACION(_tx, Grupo, Empresa, Libro, Tipo, 1, new DateTime(2025, 12, 30)));
        }

        [Fact]
        public void Detalle_de_factura_emitida_y_de_su_inmueble()
        {
            // The company row is where the representative NIF returned by DETALLE_FACTURA_EMITIDA
            // comes from.
            Insertar("empresa", ("empgrupo_cod", Grupo), ("emp_cod", Empresa), ("nif_representante", "12345678Z"));
            Insertar("inmueble", ("n_inmueble", 77001), ("situacion", 2), ("refer_catastral", "9872023VH5797S0001WX"));
            InsertarFactura(1, ("n_inmueble", 77001), ("importe_transm_inm", 15000.25m), ("num_reg_acuerdo_f", "AC-9"), ("referencia_externa", "PED-1"), ("cupon", "S"), ("entidad_sucedida_nif", "A48000001"), ("entidad_sucedida_nom", "Antigua SA"), ("facturacion_disp_adic", "N"));

            // The property number returned here feeds DETALLE_INMUEBLE, so the second call depends
            // on this out value coming back as 77001.
            Lroe_pkg.DETALLE_FACTURA_EMITIDA(_tx, Grupo, Empresa, Libro, Tipo, 1, out var nif, out var inmueble, out var importe, out var acuerdo, out var referencia, out var cupon, out var sucedidaNif, out var sucedidaNom, out var dispAdic);
            Lroe_pkg.DETALLE_INMUEBLE(_tx, inmueble, out var situacion, out var catastral);

            Assert.Equal(("12345678Z", 77001, 15000.25m, "AC-9", "PED-1", "S", "A48000001", "Antigua SA", "N"), (nif, inmueble, importe, acuerdo, referencia, cupon, sucedidaNif, sucedidaNom, dispAdic));
            Assert.Equal((2, "9872023VH5797S0001WX"), (situacion, catastral));
        }

        [Fact]
        public void Detalle_de_factura_recibida_y_su_emisor()
        {
            InsertarFactura(1, ("num_factura_ini", "A-1"), ("num_factura_fin", "A-9"), ("f_expedicion", new DateTime(2026, 2, 1)), ("f_operacion", new DateTime(2026, 1, 31)), ("f_recepcion", new DateTime(2026, 2, 3)), ("tipo_factura", "F1"), ("rectificativa", "N"), ("descripcion", "Suministros"), ("clave_oper_iva", "01"), ("importe_total", 121m), ("basimp_a_coste", 90m), ("f_reg_contable", new DateTime(2026, 2, 5)), ("num_reg_fact", "R-5"), ("referencia_externa", "EXT-5"), ("entidad_sucedida_nif", "B1"), ("entidad_sucedida_nom", "Sucedida SL"),
                ("emisor_cod", "FR55"), ("emisor_nom", "Fournisseur SARL"), ("iso_cod", "FR"), ("id_pais", "02"), ("num_id_pais", "FR123456789"));

            Lroe_pkg.DETALLE_FACTURA_RECIBIDA(_tx, Grupo, Empresa, Libro, Tipo, 1, out var ini, out var fin, out var expedicion, out var operacion, out var recepcion, out var tipoFactura, out var rectificativa, out var descripcion, out var clave, out var total, out var coste, out var contable, out var registro, out var referencia, out var sucedidaNif, out var sucedidaNom);
            // The issuer code, name and country fields are read from the same factura row inserted
            // above.
            Lroe_pkg.EMISOR_FACT_RECIBIDA(_tx, Grupo, Empresa, Libro, Tipo, 1, out var cod, out var nom, out var iso, out var idPais, out var numIdPais);

            Assert.Equal(("A-1", "A-9", new DateTime(2026, 2, 1), new DateTime(2026, 1, 31), new DateTime(2026, 2, 3), "F1", "N", "Suministros"), (ini, fin, expedicion, operacion, recepcion, tipoFactura, rectificativa, descripcion));
            Assert.Equal(("01", 121m, 90m, new DateTime(2026, 2, 5), "R-5", "EXT-5", "B1", "Sucedida SL"), (clave, total, coste, contable, registro, referencia, sucedidaNif, sucedidaNom));
            Assert.Equal(("FR55", "Fournisseur SARL", "FR", "02", "FR123456789"), (cod, nom, iso, idPais, numIdPais));
        }

        [Fact]
        public void Los_datos_de_la_empresa_y_la_version()
        {
            Insertar("empresa", ("empgrupo_cod", Grupo), ("emp_cod", Empresa), ("rsocial_cod", "B95999999"), ("rsocial_nom", "Prueba SL"), ("nif_representante", "11111111H"), ("entorno_pruebas", "S"));
            // The version change runs inside _tx, so DAME_VERSION sees it, and it ends with the
            // transaction.
            using (var comando = new MySqlCommand("UPDATE LROE_PKG.paquete SET version = @v", _cx, _tx))
            {
                comando.Parameters.AddWithValue("@v", "9.9-prueba");
                comando.ExecuteNonQuery();
            }

            Lroe_pkg.DAME_OBLIGADO_TRIBUTARIO(_tx, Grupo, Empresa, out var cod, out var nom);

            Assert.Equal(("B95999999", "Prueba SL"), (cod, nom));
            Assert.Equal("11111111H", Lroe_pkg.DAME_NIF_REPRESENTANTE(_tx, Grupo, Empresa));
            Assert.Equal("S", Lroe_pkg.ES_ENTORNO_DE_PRUEBAS(_tx, Grupo, Empresa));
            Assert.Equal("9.9-prueba", Lroe_pkg.DAME_VERSION(_tx));
        }

        [Fact]
        public void Las_lineas_de_iva_de_una_factura()
        {
            InsertarFactura(1);
            InsertarLinea(1, "G", ("pj_iva", 21m), ("pj_deducible", 50m), ("bienes", "S"), ("isp", "N"), ("i_basmonemp", 100m), ("i_ivamonemp", 21m));
            InsertarLinea(1, "R", ("pj_iva", 10m), ("pj_reagyp", 12m), ("pj_deducible", 100m), ("bienes", "N"), ("isp", "S"), ("i_basmonemp", 50m), ("i_ivamonemp", 5m));

            var lineas = Lroe_pkg.DETALLE_IVA_C(_tx, Grupo, Empresa, Libro, Tipo, 1).Select(l => (l.PJ_IVA, l.PJ_REAGYP, l.BIENES, l.ISP, l.I_BASMONEMP, l.I_IVAMONEMP, l.CUOTA_DEDUCIBLE, l.I_IVAREAGYP));

            // Rows are expected in G then R order. The deductible tax is 21 × 50% = 10.50 and 5 ×
            // 100% = 5. I_IVAREAGYP is 50 × 12% = 6 for R, and null for G, which has no pj_reagyp.
            Assert.Equal(new (decimal?, decimal?, string, string, decimal?, decimal?, decimal?, decimal?)[] { (21m, null, "S", "N", 100m, 21m, 10.50m, null), (10m, 12m, "N", "S", 50m, 5m, 5m, 6m) }, lineas);
        }

        [Fact]
        public void Las_rectificaciones_de_una_factura()
        {
            InsertarFactura(1, ("proceso", "LROE"), ("f_expedicion", new DateTime(2026, 1, 10)));
            InsertarFactura(2, ("proceso", "LROE"), ("f_expedicion", new DateTime(2026, 1, 20)));
            // Invoice 3 belongs to another process, so the LROE query below leaves it out even
            // though invoice 4 rectifies it.
            InsertarFactura(3, ("proceso", "OTRO"));
            InsertarFactura(4, ("proceso", "LROE"), ("rectificativa", "S"), ("tipo_factura", "R1"), ("tipo_rectifi", "I"));
            InsertarLinea(4, "G", ("i_basmonemp", -100m), ("i_ivamonemp", -21m), ("i_ivamonemp_rec", -5.20m));
            // Invoice 4 rectifies invoices 1, 2 and 3 of the same book and type.
            foreach (var n in new[] { 1, 2, 3 })
            {
                Insertar("fac_rectificada", Clave(4).Concat(new (string, object)[] { ("cfivalibro_r", Libro), ("factutipo_cod_r", Tipo), ("n_factura_r", n) }).ToArray());
            }

            // The book, type and number are taken from the observation text, here FE, FAC and 2.
            Lroe_pkg.DAME_FACT_RECTIFICADA_OBSER(_tx, Grupo, Empresa, Libro, Tipo, 4, "Rectifica la FE/FAC/2 por error en la base", out var libro, out var tipo, out var numero);
            var rectificadas = Lroe_pkg.DETALLE_FACT_RECTIFICADAS(_tx, Grupo, Empresa, Libro, Tipo, 4, "LROE").Select(r => (r.EMPGRUPO_COD, r.EMP_COD, r.CFIVALIBRO_COD, r.FACTUTIPO_COD, r.N_FACTURA, r.F_EXPEDICION));
            // Assert.Single requires exactly one row, which describes invoice 4 itself with its
            // negative amounts.
            var rectificativa = Assert.Single(Lroe_pkg.DETALLE_FACT_RECTIFICATIVA(_tx, Grupo, Empresa, Libro, Tipo, 4, "LROE"));

            Assert.Equal((Libro, Tipo, 2), (libro, tipo, numero));
            Assert.Equal(new (string, string, string, string, int?, DateTime?)[] { (Grupo, Empresa, Libro, Tipo, 1, new DateTime(2026, 1, 10)), (Grupo, Empresa, Libro, Tipo, 2, new DateTime(2026, 1, 20)) }, rectificadas);
            Assert.Equal(("R1", "I", -100m, -21m, -5.20m), (rectificativa.TIPO_FACTURA, rectificativa.TIPO_RECTIFI, rectificativa.I_BASMONEMP, rectificativa.I_IVAMONEMP, rectificativa.I_IVAMONEMP_REC));
        }

        [Fact]
        public void Un_null_de_la_base_llega_como_null_y_uno_del_llamador_se_envia_como_null()
        {
            InsertarFactura(1);
            InsertarLinea(1, "G", ("pj_iva", 21m));

            // This test inserts no company row, property or amounts, so the first three out values
            // arrive as null; the remaining out values are discarded.
            Lroe_pkg.DETALLE_FACTURA_EMITIDA(_tx, Grupo, Empresa, Libro, Tipo, 1, out var nif, out var inmueble, out var importe, out _, out _, out _, out _, out _, out _);

            Assert.Equal((null, null, null), (nif, inmueble, importe));
            // A null date is sent as NULL, and with no stored operation date the answer is null.
            Assert.Null(Lroe_pkg.DAME_F_OPERACION(_tx, Grupo, Empresa, Libro, Tipo, 1, null));
            // A null rate falls back to the stored 21.
            Assert.Equal(21m, Lroe_pkg.DAME_PJ_IVA(_tx, Grupo, Empresa, Libro, Tipo, 1, "IVA", "G", null));
        }

        [Fact]
        public void El_error_de_una_rutina_llega_como_DalrazoException_con_su_nombre()
        {
            Estado(1, 1, "Correcto");

            // The failure arrives as a DalrazoException carrying the package-qualified routine
            // name. Its inner exception is the MySqlException, whose message it repeats.
            var ex = Assert.Throws<DalrazoException>(() => Estado(1, 1, "Correcto"));

            Assert.Equal("LROE_PKG.ASIGNAR_FAC_ESTADO", ex.Rutina);
            Assert.IsType<MySqlException>(ex.InnerException);
            Assert.Equal(ex.InnerException.Message, ex.Message);
        }

        [Fact]
        public void Una_rutina_que_no_existe_llega_como_DalrazoException_con_su_nombre()
        {
            // A separate connection outside _tx saves the function's CREATE text (column 2 of SHOW
            // CREATE FUNCTION). It then drops the function, so the call through _tx finds no
            // routine.
            using var admin = new MySqlConnection(Conexion);
            admin.Open();
            string definicion;
            using (var comando = new MySqlCommand("SHOW CREATE FUNCTION LROE_PKG.DAME_VERSION", admin))
            using (var lector = comando.ExecuteReader())
            {
                lector.Read();
                definicion = lector.GetString(2);
            }
            new MySqlCommand("DROP FUNCTION LROE_PKG.DAME_VERSION", admin).ExecuteNonQuery();
            try
            {
                var ex = Assert.Throws<DalrazoException>(() => Lroe_pkg.DAME_VERSION(_tx));

                Assert.Equal("LROE_PKG.DAME_VERSION", ex.Rutina);
                Assert.IsType<MySqlException>(ex.InnerException);
            }
            finally
            {
                // The failed call holds the routine's name until its transaction ends.
                _tx.Rollback();
                // USE selects the schema first, since the saved CREATE text names the function
                // without it.
                new MySqlCommand("USE LROE_PKG; " + definicion, admin).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Names a routine, but its result has no database type.
        /// </summary>
        [Nombre("LROE_PKG.DAME_VERSION")]
        private delegate string SinTipoDeResultado(IDbTransaction p_transaccion);

        /// <summary>
        /// Lacks the Nombre attribute.
        /// </summary>
        private delegate string SinNombre(IDbTransaction p_transaccion);

        /// <summary>
        /// The result and p_emp_cod are typed, but p_empgrupo_cod is not.
        /// </summary>
        [Nombre("LROE_PKG.DAME_NIF_REPRESENTANTE")]
        [return: VARCHAR2(4000)]
        private delegate string ParametroSinTipo(IDbTransaction p_transaccion, string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);

        [Fact]
        public void Crear_rechaza_un_delegado_que_no_puede_enlazar()
        {
            // Each delegate lacks one piece of binding. Crear throws ArgumentException while
            // reading the attributes, before any command is built; a null config is accepted.
            Assert.Throws<ArgumentException>(() => Funcion.Crear<SinNombre>(_cx, null));
            Assert.Throws<ArgumentException>(() => Funcion.Crear<ParametroSinTipo>(_cx, null));
            Assert.Throws<ArgumentException>(() => Funcion.Crear<SinTipoDeResultado>(_cx, null));
        }
    }
}

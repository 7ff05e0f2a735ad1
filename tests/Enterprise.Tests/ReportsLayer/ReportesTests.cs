/*
 * Tests that reports built from database rows come out right: filled fixture rows go through the
 * business-layer queries, then into a ReportsLayer print method. Visor.Abrir captures what each
 * report viewer showed and closes it. Exports are checked from the files left in a per-test
 * temporary folder: the PDF's raw page text and the Excel sheet's cells. The cash-closing test
 * also mails its PDF and finds the written .eml in the folder named by the CarpetaCorreo setting.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using BusinessLayer;
using iTextSharp.text.pdf;
using OfficeOpenXml;
using ReportsLayer;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.ReportsLayer
{
    // Reports with rows from the database: shown in the viewer, exported to PDF / Excel, mailed.
    public class ReportesTests
    {
        /// <summary>
        /// Unique per test instance, since xUnit builds a new instance for each test. It ends with
        /// a directory separator because file names are appended to it directly.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "reportes-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public ReportesTests()
        {
            Entorno.Preparar();
            Directory.CreateDirectory(carpeta);
            // Both report output paths point at this folder, so the PDF and Excel files these
            // tests read back are written here.
            BlConfiguracion.RRutaTemporal = carpeta;
            BlConfiguracion.RRutaProductosCajas = carpeta;
        }

        [Fact]
        public void FichaGastoMuestraSusGastosYElMontoEnLetras()
        {
            // Removes rows left by an earlier run, the operations before their expense sheet. Each
            // SQL batch ends in a query that returns rows, because Sql fails the test when it gets
            // no table back.
            Sql("DELETE FROM operaciones WHERE codfichagasto = 'FGT0001'; DELETE FROM fichagasto WHERE codfichagasto = 'FGT0001'; SELECT 1");
            string idEmpleado = Sql("INSERT INTO empleado (nombres, apellidos) VALUES ('ANA', 'TORRES') RETURNING idempleado").Rows[0][0] + "";
            // Positional insert; the trailing 'E' is the send status, which the report shows as
            // "ENVIADA".
            Sql("INSERT INTO fichagasto VALUES ('FGT0001', " + idEmpleado + ", 200, 0, '2024-04-10', 'OBRA NORTE', 'E') RETURNING 1");
            // The first operation has no tipooperacion and is an ADELANTO; the second is
            // MOVILIDAD. Their amounts, 70.25 + 50.25, add up to the 120.50 spelled out below.
            Sql("INSERT INTO operaciones (codfichagasto, tipo, tipooperacion, tipogasto, detalle, codproyecto, proveedor, seriefact, nrofact, fechaoperacion, monto) VALUES " +
                "('FGT0001', 'EGRESO', NULL, 'ADELANTO', 'PRESTAMO A OBRA', 'PY01', 'JUAN RIOS', 'F001', '15', '2024-04-11', 70.25), " +
                "('FGT0001', 'EGRESO', 'MOVILIDAD', 'VIATICO', 'TAXI A OBRA', 'PY01', 'TAXI SUR', 'F002', '9', '2024-04-12', 50.25) RETURNING 1");
            DataTable ficha = new BlFichaGasto { CodFichaGasto = "FGT0001" }.GetFichaGasto();
            DataTable gastos = new BlOperaciones { CodFichaGasto = "FGT0001" }.GetOperacionesPorFichaGasto();

            // Exactly one viewer must open for the expense sheet.
            var vista = Assert.Single(Visor.Abrir(() => new RlProyectos().PrintFichaGasto(ficha, gastos, "ADMIN", "EMPRESA SAC", "Ralnevex", "PRINCIPAL")));

            Assert.Equal("RepFichaGasto", vista.Reporte);
            // 120.50 becomes "CIENTO VEINTE" plus the cents written as 50/100.
            Assert.Equal("Son: CIENTO VEINTE CON 50/100 Nuevos Soles", vista.Parametros["Son"]);
            // The ADELANTO with a null operation type shows as PRESTAMO; the other row keeps
            // MOVILIDAD, in insertion order.
            Assert.Equal(new[] { "PRESTAMO", "MOVILIDAD" }, Columna(vista.Datos["Origen"], "TipoOperacion"));
            Assert.Equal(new[] { "ENVIADA" }, Columna(vista.Datos["Ficha"], "EstadoEnvio"));
            Assert.Equal("ANA TORRES", vista.Datos["Ficha"].Rows[0]["Responsable"]);
            Assert.Equal(2, vista.FilasEnPantalla["Origen"]);
        }

        [Fact]
        public void KardexMuestraSaldosQueEmpiezanDeNuevoEnCadaProducto()
        {
            Sql("DELETE FROM detallemovimiento WHERE codigoproducto IN ('KAR001', 'KAR002'); DELETE FROM movimiento WHERE codigoalmacen = 'KALM';" +
                " DELETE FROM producto WHERE codigoproducto IN ('KAR001', 'KAR002'); SELECT 1");
            Sql("INSERT INTO producto (codigoproducto, descripcion, idcategoria, idmodelo) VALUES ('KAR001', 'LUNA AR', 1, 1), ('KAR002', 'ESTUCHE', 1, 1) RETURNING 1");
            // KAR001 has 10 in at 5 on Jan 2 and 4 out at 5 on Jan 5. KAR002 has 3 in at 2 on Jan
            // 3, which falls between the KAR001 dates.
            foreach (var (cod, tipo, fecha, producto, cant, precio) in new[] {
                ("NE01", "E", "2024-01-02", "KAR001", 10, 5), ("NS01", "S", "2024-01-05", "KAR001", 4, 5), ("NE02", "E", "2024-01-03", "KAR002", 3, 2) })
            {
                string id = Sql($"INSERT INTO movimiento (codigomovimiento, codigoalmacen, tipomovimiento, fechaoperacion, observacion) VALUES ('{cod}', 'KALM', '{tipo}', '{fecha}', 'MOV') RETURNING idmovimiento").Rows[0][0] + "";
                Sql($"INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio) VALUES ({id}, '{producto}', {cant}, {precio}) RETURNING 1");
            }
            // An empty product code and zero category and model still return both products of
            // warehouse KALM.
            DataTable kardex = new BlProducto { CodigoProducto = "", IdCategoria = 0, IdModelo = 0 }.Kardex("KALM");

            var vista = Assert.Single(Visor.Abrir(() => new RlImpresion().PrintKardex(kardex, "ADMIN", "ALMACEN K", "EMPRESA SAC", "Ralnevex")));

            Assert.Equal("RlKardex", vista.Reporte);
            DataTable filas = vista.Datos["DSImpresion_DTKardex"];
            // Rows stay grouped by product, so KAR002 comes last even though its date falls
            // between the two KAR001 movements.
            Assert.Equal(new[] { "KAR001", "KAR001", "KAR002" }, Columna(filas, "CodigoProducto"));
            // Running balances reset per product: 10, then 10 − 4 = 6, then 3 for KAR002. The
            // totals are 10×5 = 50, 6×5 = 30 and 3×2 = 6.
            Assert.Equal(new[] { "10", "6", "3" }, Columna(filas, "SaldoCant"));
            Assert.Equal(new[] { "50", "30", "6" }, Columna(filas, "SaldoTotal"));
        }

        [Fact]
        public void ProductosRepetidosMuestraLosQueCompartenDescripcion()
        {
            Sql("DELETE FROM producto WHERE codigoproducto IN ('REP001', 'REP002', 'REP003'); SELECT 1");
            // REP001 and REP002 share a description; REP003 has its own and must not appear.
            Sql("INSERT INTO producto (codigoproducto, descripcion, marca, modelo) VALUES ('REP001', 'MONTURA TITANIO 52', 'RAY', 'RX1'), " +
                "('REP002', 'MONTURA TITANIO 52', 'OAK', 'OX2'), ('REP003', 'MONTURA ACETATO 50', 'RAY', 'RX3') RETURNING 1");
            DataTable repetidos = new BlProducto().GetProductosRepetidos();

            var vista = Assert.Single(Visor.Abrir(() => new RlReportes().PrintRepProdDuplicados(repetidos, "ADMIN", "EMPRESA SAC", "Ralnevex")));

            Assert.Equal("RepProdRepetidos", vista.Reporte);
            // Keeps only this test's rows, since other products in the database may also be
            // repeated.
            DataRow[] mios = vista.Datos["Origen"].Select("CodigoProducto LIKE 'REP*'");
            Assert.Equal(new[] { "REP001", "REP002" }, mios.Select(r => r["CodigoProducto"] + "").ToArray());
            // Rep is the number of products sharing the description, 2 here.
            Assert.All(mios, r => Assert.Equal("2", r["Rep"]));
            Assert.Equal("EMPRESA SAC", vista.Parametros["NombreEmpresa"]);
        }

        [Fact]
        public void ReciboDeUnaOperacionAnuladaLlevaLaMarcaDeAnulado()
        {
            // The operation is stored with estado ANULADO; the receipt must turn that into the
            // Anulado parameter.
            string id = Sql("INSERT INTO operaciones (tipo, tipooperacion, concepto, monto, formapago, proveedor, estado, fechaoperacion, responsable, fecharegistro) " +
                "VALUES ('INGRESO', 'APORTE', 'APORTE DE SOCIO', 500, 'EFECTIVO', 'CARLOS DIAZ', 'ANULADO', '2024-02-01', 'ADMIN', '2024-02-01') RETURNING idoperacion").Rows[0][0] + "";
            DataTable recibo = new BlOperaciones { IdOperacion = int.Parse(id) }.PrintRecibo();

            var vista = Assert.Single(Visor.Abrir(() => new RlGestion().PrintRecibo(recibo, "ADMIN")));

            Assert.Equal("RlReciboCaja", vista.Reporte);
            Assert.Equal("S", vista.Parametros["Anulado"]);
            // Campo2 carries the operation's concept.
            Assert.Equal("APORTE DE SOCIO", vista.Datos["Origen"].Rows[0]["Campo2"]);
        }

        [Fact]
        public void CierreDeCajaSeExportaEnPdfYSeEnviaPorCorreo()
        {
            string cajero = Sql("INSERT INTO empleado (nombres, apellidos) VALUES ('LUIS', 'PEREZ') RETURNING idempleado").Rows[0][0] + "";
            // An earlier, closed cash box ('C', Mar 4) that holds the past sale.
            string anterior = Sql("INSERT INTO cajachica (idcajabanco, nombrecaja, fechaapertura, estadocierre) VALUES (1, 'CAJA 1', '2024-03-04 08:00', 'C') RETURNING idcajachica").Rows[0][0] + "";
            // The open cash box ('A', Mar 5) being closed, with 200 as its opening amount.
            int id = int.Parse(Sql("INSERT INTO cajachica (idcajabanco, nombrecaja, idempleado, fechaapertura, montoapertura, montoefectivo, estadocierre) " +
                $"VALUES (1, 'CAJA 1', {cajero}, '2024-03-05 08:00', 200, 0, 'A') RETURNING idcajachica").Rows[0][0] + "");
            string venta = Sql("INSERT INTO venta (codigoventa, idcajachica, fechaventa, documento, nrodoc, cliente, total, acuenta, tipopago, tipoventa, entrega) " +
                $"VALUES ('V1', {id}, '2024-03-05 10:00', 'BOLETA', 'B001-77', 'MARIA LOPEZ', 150, 100, 'CREDITO', 'DIRECTA', 'PENDIENTE') RETURNING idventa").Rows[0][0] + "";
            string pasada = Sql("INSERT INTO venta (codigoventa, idcajachica, fechaventa, documento, nrodoc, cliente, total, acuenta, tipopago, tipoventa, entrega) " +
                $"VALUES ('V0', {anterior}, '2024-03-04 10:00', 'BOLETA', 'B001-70', 'JOSE RUIZ', 80, 30, 'CREDITO', 'DIRECTA', 'ENTREGADO') RETURNING idventa").Rows[0][0] + "";
            // The current box collects 100 for today's sale and 20 for the sale from the earlier
            // box.
            Sql($"INSERT INTO cobroventa (idventa, idcajachica, monto, mediopago, fecharegistro) VALUES ({venta}, {id}, 100, 'EFECTIVO', '2024-03-05 10:00'), " +
                $"({pasada}, {id}, 20, 'EFECTIVO', '2024-03-05 11:00') RETURNING 1");
            // The sales income, 120 = 100 + 20, plus a 50 contribution, minus a 30 expense.
            Sql("INSERT INTO operaciones (idcajachica, tipo, codigotipooperacion, tipooperacion, concepto, monto, formapago, fechaoperacion) VALUES " +
                $"({id}, 'INGRESO', '{BlConfiguracion.RCodeTipoOpeVenta}', 'VENTA', 'COBRO DE VENTAS', 120, 'EFECTIVO', '2024-03-05 11:00'), " +
                $"({id}, 'INGRESO', '02', 'APORTE', 'APORTE DE SOCIO', 50, 'EFECTIVO', '2024-03-05 12:00'), " +
                $"({id}, 'EGRESO', '03', 'PAGO SERVICIOS', 'PAGO LUZ', 30, 'EFECTIVO', '2024-03-05 13:00') RETURNING 1");

            // as the cash closing gathers it (Ralnevex ClaseGenerica.PrintCierreCaja) and exports it when not shown
            BlCajaChica caja = new BlCajaChica { IdCajaChica = id, IdCajaBanco = 1 };
            // The box row supplies the cashier name, dates, amounts, state and name passed to the
            // report.
            DataRow c = caja.getCajaChica().Rows[0];
            BlVenta vta = new BlVenta { IdCajaChica = id };
            BlOperaciones ope = new BlOperaciones { IdCajaChica = id, IdCajaBanco = 1 };
            new RlImpresion().PrintCierreCajaDetallado(vta.GetVentasPorCaja(1), vta.GetVentasPasadasPorCajaActual(1), ope.GetCobrosVentasPorCajaActual(),
                false, ope.getOperacionesPorIdCajaChica(), caja.totalesOperacionPorTipo(), caja.totalesOperacionPorFormaPago(),
                BlConfiguracion.RCodeTipoOpeVenta, "ADMIN", c["Nombres"] + " " + c["Apellidos"], "EMPRESA SAC", c["FechaApertura"] + "",
                c["FechaCierre"] + "", CnUtil.addCeros(id + "", 8), c["MontoApertura"] + "", c["MontoEfectivo"] + "", "PRINCIPAL",
                c["EstadoCierre"].ToString() == "A", c["NombreCaja"].ToString());

            // The file name uses the opening date's day-month-year without padding and the same
            // addCeros form of the id passed to the report.
            string pdf = carpeta + "Cierre 5-3-2024 Nro " + CnUtil.addCeros(id + "", 8) + ".pdf";
            string texto = TextoPdf(pdf);
            Assert.Contains("RlCierreCajaDet", texto);
            Assert.Contains("PAGO LUZ", texto);
            Assert.Contains("MARIA LOPEZ", texto);
            Assert.Contains("JOSE RUIZ", texto);
            // 120 + 50 − 30 = 140 moved during the day.
            Assert.Contains("TotalCierre: 140", texto);
            // The 200 opening amount plus 140 gives 340.
            Assert.Contains("SaldoFinal: 340", texto);

            // Mail settings of company 1 under key A01 supply the sender, recipient, server and
            // port.
            DataRow correo = new BlConfigEmpresa { IdEmpresa = 1 }.getCorreoConfigEmpresa("A01").Rows[0];
            // A fresh GUID in the subject lets the right .eml be told apart from mails of earlier
            // runs.
            string asunto = "Resumen Caja : PRINCIPAL " + Guid.NewGuid().ToString("N");
            new CorreoEnviar
            {
                CorreoRemitente = correo["CorreoOrigen"] + "",
                CorreoDestinatario = correo["CorreoDestino"] + "",
                Contraseña = correo["PassCorreoOrigen"] + "",
                NombreRemitente = "EMPRESA SAC",
                Asunto = asunto,
                Mensaje = "Cierre de caja",
                ArchivoAdjunto = pdf,
                ServidorSMTP = correo["ServidorMail"] + "",
                Puerto = int.Parse(correo["PortMail"] + ""),
                SSL = true
            }.Enviar();

            // Single requires exactly one written mail with this subject line, ended by CRLF as in
            // the mail headers.
            string eml = Directory.GetFiles(ConfigurationManager.AppSettings["CarpetaCorreo"], "*.eml")
                .Select(File.ReadAllText).Single(m => m.Contains("Subject: " + asunto + "\r\n"));
            Assert.Contains("To: " + correo["CorreoDestino"], eml);
            // The attachment is Base64 wrapped over several lines in the .eml, so line breaks are
            // removed before searching for the PDF's full encoding.
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(pdf)), eml.Replace("\r\n", ""));
        }

        [Fact]
        public void ProductosDeLaCajaSeExportanAExcel()
        {
            Sql("DELETE FROM productoalmacen WHERE codigoalmacen = 'XALM'; DELETE FROM producto WHERE codigoproducto IN ('XLS001', 'XLS002'); SELECT 1");
            Sql("INSERT INTO producto (codigoproducto, descripcion, marca, modelo, presentacion, pventa, ultimopcompra) VALUES " +
                "('XLS001', 'LENTE DE CONTACTO', 'ACUVUE', 'OASYS', 'CAJA', 120, 80), ('XLS002', 'LIQUIDO 360ML', 'RENU', 'MULTI', 'FRASCO', 35, 20) RETURNING 1");
            // Stock of 5 and 7 in XALM gives the TotalStock of 12 checked below.
            Sql("INSERT INTO productoalmacen VALUES ('XLS001', 'XALM', 5), ('XLS002', 'XALM', 7) RETURNING 1");
            // The warehouse name appears in the exported file's name.
            BlConfiguracion.CNombreAlmacen = "ALMACEN X";
            DataTable productos = new BlProducto().FillProductoCSV("XALM", 0, 0);

            new RlImpresion().PrintProductos(productos, "ADMIN", "ALMACEN X", "EMPRESA SAC", false, "Cierre");

            DateTime hoy = DateTime.Now;
            // The name is built from today's date without zero padding, plus the "Cierre" suffix
            // passed above.
            string xlsx = carpeta + "Mantenimiento de Productos de ALMACEN X del " + hoy.Day + "-" + hoy.Month + "-" + hoy.Year + " al Cierre de Caja.xlsx";
            using (var libro = new ExcelPackage(new FileInfo(xlsx)))
            {
                // The first worksheet's non-empty cell values as text, with the report name first.
                var celdas = libro.Workbook.Worksheets[1].Cells.Where(x => x.Value != null).Select(x => x.Value + "").ToList();
                Assert.Equal("RlProductos", celdas[0]);
                Assert.Contains("LENTE DE CONTACTO", celdas);
                Assert.Contains("XLS002", celdas);
                // The value read is the cell right after the "TotalStock" label.
                Assert.Equal("12", celdas[celdas.IndexOf("TotalStock") + 1]);
            }
        }

        /// <summary>
        /// Gives each page's raw content stream, pages 1 to NumberOfPages, decoded as Windows-1252.
        /// Strings written as plain literals become searchable this way.
        /// </summary>
        private static string TextoPdf(string archivo)
        {
            var lector = new PdfReader(archivo);
            var texto = new StringBuilder();
            for (int p = 1; p <= lector.NumberOfPages; p++)
            {
                texto.Append(Encoding.GetEncoding(1252).GetString(lector.GetPageContent(p)));
            }
            lector.Close();
            return texto.ToString();
        }
    }
}

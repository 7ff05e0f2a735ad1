/*
 * A set of WinForms helper routines: it encodes text as a QR code and returns the PNG as a base64
 * string, writes tables and grids to Excel files, prints and emails the cash-box closing, checks
 * passwords, works out the next product code, and loads bank accounts, client debt, stock,
 * document existence and sale units from the business layer. Most data helpers set fields on a Bl*
 * object, fetch a DataTable, and treat a null table as a connection error shown through
 * MensajesBox. They use the table only when that warning call returns false. EnviarCorreoCierre
 * stores the fetched cash box in cajachicaGlobal before it calls ExportaPdfRepVtaGrad, which reads
 * that field to choose the report's end date. GetCodeGenerateProductoSinMsj reports its failures
 * through _Mensaje instead of dialogs.
 */
using System;

using Ralnevex.UtilForm;
using Ralnevex.Herramientas;
using System.Windows.Forms;
using System.IO;
using System.Web;
using QRCoder;
using System.Drawing;
using BusinessLayer;
using System.Net;
using ReportsLayer;
using System.Data;
using log4net;
using ReportsLayer.Reportes;
using Excel = Microsoft.Office.Interop.Excel;

namespace Ralnevex.ClassLib
{
    /// <summary>
    /// The only instance state is _Mensaje and cajachicaGlobal, so most methods can be called on a
    /// fresh instance. EnviarCorreoCierre does exactly that for the printing step.
    /// </summary>
    public class ClaseGenerica
    {
        /// <summary>
        /// Written only by GetCodeGenerateProductoSinMsj when it returns "", and never reset. Read
        /// it right after a failed call, or an older message may still be there.
        /// </summary>
        public string _Mensaje = "";
        /// <summary>
        /// Builds a QR code at error-correction level Q and draws it at 20 pixels per module. It
        /// returns the PNG bytes as plain base64, with no data-URI prefix.
        /// </summary>
        public static string GenerarQRCodigoBase64(string texto)
        {
            var gen = new QRCodeGenerator();
            QRCodeData data=gen.CreateQrCode(texto, QRCodeGenerator.ECCLevel.Q);
            QRCode code = new QRCode(data);
            Bitmap img = code.GetGraphic(20);
            string bitbase64 = ImagenABase64(img, System.Drawing.Imaging.ImageFormat.Png);
            return bitbase64;
        }

        /// <summary>
        /// The image is saved into a memory stream. ToArray copies the whole buffer whatever the
        /// stream position is, so no rewind is needed before encoding.
        /// </summary>
        static string ImagenABase64(Image imagen, System.Drawing.Imaging.ImageFormat formato)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imagen.Save(ms, formato);
                byte[] bytesImagen = ms.ToArray();
                string base64 = Convert.ToBase64String(bytesImagen);
                return base64;
            }
        }


        /// <summary>
        /// Writes a DataTable to one EPPlus worksheet named nombreHoja. Headers go in row 1 and
        /// data from row 2 down, in the table's column order. Known column names get fixed widths
        /// and all others get 20. Any exception, including a parse failure in a row, is caught and
        /// shown in a message box, and nothing is saved.
        /// </summary>
        public static void exportToExcelEPPlus(DataTable dataGridView, string nombreHoja)
        {
            try
            {


                    using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
                    {


                        DateTime vFechaDesde = BlConfiguracion.bvDtDesde;
                        DateTime vFechaHasta = BlConfiguracion.bvDtHasta;

                        OfficeOpenXml.ExcelWorksheet hojaExcel = package.Workbook.Worksheets.Add(nombreHoja);
                        // cont advances in step with i, so column i of the table always goes to
                        // sheet column i + 1.
                        int cont = 0;


                        // Width is picked by exact, case-sensitive column name. A column named
                        // "Cliente" falls into the default width of 20.
                        for (int i = 0; i < dataGridView.Columns.Count; i++)
                        {
                            hojaExcel.Cells[1, cont + 1].Value = dataGridView.Columns[i].ColumnName;

                            if (dataGridView.Columns[i].ColumnName == "CLIENTE")
                            {
                                hojaExcel.Column(cont + 1).Width = 45;
                            }
                            else if (dataGridView.Columns[i].ColumnName == "VENDEDOR" || dataGridView.Columns[i].ColumnName == "DOCUMENTO")
                            {
                                hojaExcel.Column(cont + 1).Width = 17;
                            }
                            else if (dataGridView.Columns[i].ColumnName == "TOTAL"|| dataGridView.Columns[i].ColumnName == "PAGADO"
                                                        || dataGridView.Columns[i].ColumnName == "SALDO")
                            {
                                hojaExcel.Column(cont + 1).Width = 10;
                            }
                            else if (dataGridView.Columns[i].ColumnName == "FECHA" || dataGridView.Columns[i].ColumnName == "ENTREGA"
                                             || dataGridView.Columns[i].ColumnName == "ESTADO")
                            {
                                hojaExcel.Column(cont + 1).Width = 12;
                            }
                            else
                            {
                                hojaExcel.Column(cont + 1).Width = 20;
                            }
                            cont++;


                        }


                        // Sheet row i + 2 holds table row i, because row 1 holds the headers. For
                        // example, table row 0 goes to sheet row 2.
                        for (int i = 0; i < dataGridView.Rows.Count; i++)
                        {
                            int xCol = 0;
                            for (int j = 0; j < dataGridView.Columns.Count; j++)
                            {

                                if (dataGridView.Columns[j].ColumnName == "FECHA")
                                {
                                    // FECHA is parsed and then stored as dd/MM/yyyy text, not as
                                    // an Excel date. An empty or DBNull cell becomes "" and
                                    // Convert.ToDateTime throws, which ends the whole export in
                                    // the catch.
                                    DateTime date = Convert.ToDateTime(dataGridView.Rows[i][j].ToString());
                                    hojaExcel.Cells[i + 2, xCol + 1].Value =date.ToString("dd/MM/yyyy");
                                }
                                else if (dataGridView.Columns[j].ColumnName == "TOTAL" || dataGridView.Columns[j].ColumnName == "PAGADO"
                                                        || dataGridView.Columns[j].ColumnName == "SALDO")
                                {
                                    double val = Convert.ToDouble(dataGridView.Rows[i][j].ToString());
                                    hojaExcel.Cells[i + 2, xCol + 1].Value = val;
                                    hojaExcel.Cells[i + 2, xCol + 1].Style.Numberformat.Format = "0.00";
                                }
                                else
                                {
                                    // Every other column is written as text from ToString().
                                    // DBNull becomes an empty cell value.
                                    hojaExcel.Cells[i + 2, xCol + 1].Value = dataGridView.Rows[i][j].ToString();
                                }

                                xCol++;
                            }
                        }


                        // The workbook is built fully in memory before the dialog opens.
                        // Cancelling simply drops it without any message.
                        SaveFileDialog dlg = new SaveFileDialog();

                        dlg.Filter = "Archivos de Excel (*.xlsx)|*.xlsx|Archivos CSV (*.csv)|*.csv|Archivos de Excel antiguos (*.xls)|*.xls";
                        dlg.Title = "Guardar como";
                        // The suggested file name is "Ventas" followed by the sheet name.
                        dlg.FileName = "Ventas" + nombreHoja;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo excelFile = new FileInfo(dlg.FileName);
                            package.SaveAs(excelFile);


                            MessageBox.Show("Datos exportados correctamente.", "Exportar a Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }




                    }



            }
            catch (Exception ex)
            {
                // Catches failures from the build, the parsing and the save.
                MessageBox.Show("Ocurrió un error al exportar los datos a Excel: " + ex.Message,
                     "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates the folder only when it is missing. Directory.CreateDirectory also creates any
        /// missing parent folders.
        /// </summary>
        public void existeCarpeta(string rutaCarpeta)
        {
            if (!Directory.Exists(rutaCarpeta))
            {
                Directory.CreateDirectory(rutaCarpeta);
            }

        }


        /// <summary>
        /// Prepares and opens the closing email for cash box pIdCajaChica. The steps run in order:
        /// show the wait form, make sure the temporary folder exists, load the cash box, run the
        /// closing print, optionally export the sales report, then fill FormSendMail with
        /// attachments, subject and body. Every failure path clears the wait form.
        /// </summary>
        public void EnviarCorreoCierre(int pIdCajaChica, string dia, string mes, string anio, string codEstable,DateTime apertura, string almacen)
        {
            try
            {
                WaitFormRalnevex.Wait();
                // The temporary folder must exist before the closing and report steps run. The
                // attachment paths below point into it.
                existeCarpeta(BlConfiguracion.RRutaTemporal);




                BlCajaChica caja = new BlCajaChica();


                caja.IdCajaChica = pIdCajaChica;
                DataTable cajachica = caja.getCajaChica();
                // Must be set before ExportaPdfRepVtaGrad runs. That method reads this field to
                // decide whether the report ends at the closing time.
                cajachicaGlobal = cajachica;
                // The mail is prepared only when the cash-box table was fetched. On a connection
                // error only the wait form is cleared.
                if (!MensajesBox.MensajeAdvertencia(cajachica == null, "Error de Conexión : " + caja.MessageErrorConnection))
                {

                    ClaseGenerica clase = new ClaseGenerica();
                    // Runs the closing print without showing it (mostrar is false), using the
                    // system's RIsTelneVex flag. It runs on a separate instance, so that
                    // instance's fields are not shared with this one.
                    clase.PrintCierre(false, BlConfiguracion.RIsTelneVex, pIdCajaChica);                           
                    if (BlConfiguracion.RIsTelneVex)
                    {
                        // Only in RIsTelneVex mode is the sales report produced, with
                        // IdEspecialista 0.
                        ExportaPdfRepVtaGrad(codEstable, apertura, almacen,0);
                    }

                   


                    FormSendMail frm = new FormSendMail();
                    // Checked right after the form is built and before any attachment is added.
                    // When it is set, the method clears the wait form and returns without showing
                    // anything.
                    if (frm.cancelarEnvio)
                    {
                        WaitFormRalnevex.ClearWait();
                        return;
                    }


                    // Id is the attachment's label and ValorX its file path. The path is
                    // RRutaTemporal plus the same label plus ".pdf", with the cash-box number run
                    // through CnUtil.addCeros with 8.
                    BlItem item = new BlItem
                    {

                        Id = "Cierre " + dia + "-" + mes + "-" + anio + " Nro " + CnUtil.addCeros(pIdCajaChica + "", 8),
                        Valor = "Resumen de Caja Dia",
                        ValorX = BlConfiguracion.RRutaTemporal + "Cierre " + dia + "-" + mes + "-" + anio + " Nro " + CnUtil.addCeros(pIdCajaChica + "", 8) + ".pdf"
                    };


                    frm.AddAdjuntoLista(item);



                    if (BlConfiguracion.RIsTelneVex)
                    {
                        // The second attachment is named from the apertura parameter's day, month
                        // and year without zero padding. It is added only in RIsTelneVex mode,
                        // matching the report export above.
                        item = new BlItem
                        {

                            Id = "VentasMonturas " + apertura.Day+"-"+ apertura.Month + "-" + apertura.Year,
                            Valor = "ReporteVentas",
                            ValorX = BlConfiguracion.RRutaTemporal + "VentasMonturas " + apertura.Day + "-" + apertura.Month + "-" + apertura.Year + ".pdf"
                        };


                        frm.AddAdjuntoLista(item);
                    }



                    string caj = BlConfiguracion.CNombreAlmacen;
                    // Concatenating " " turns the column value into a string, and DateTime.Parse
                    // accepts the leading space. Rows[0] must exist: an empty table throws here
                    // and the catch reports it.
                    DateTime fecA = DateTime.Parse(" " + cajachica.Rows[0]["FechaApertura"]); ;
                    frm.Asunto(" Resumen Caja : " + caj + " " + fecA.ToShortDateString());
                    DateTime fec = DateTime.Parse(" " + cajachica.Rows[0]["FechaApertura"]);
                    frm.Contenido(BlConfiguracion.GContenidoMsjCierre + " " +
                        BlConfiguracion.CNombreAlmacen + " \nFecha : " + fec.ToShortDateString());


                    // The wait form is cleared before the modal mail dialog opens, so it does not
                    // stay up while the user edits the message.
                    WaitFormRalnevex.ClearWait();
                    frm.StartPosition = FormStartPosition.CenterParent;
                    frm.ShowDialog();





                }
                else
                {

                    WaitFormRalnevex.ClearWait();

                }
            }
            catch (Exception ex)
            {
                WaitFormRalnevex.ClearWait();
                MensajesBox.MensajeError("Error : " + ex.Message);
            }



        }



        /// <summary>
        /// Returns true only when the business query returns at least one row for this user and
        /// password. Both a connection error (null table) and zero rows give false, each after its
        /// own message.
        /// </summary>
        public bool validarPassActual2(int pIdUsuario, string pass)
        {
            bool vValue;
            BlUsuario bl = new BlUsuario();
            bl.IdUsuario = pIdUsuario;
            bl.Pass = pass;

            DataTable dtSql = bl.ValidarPassActual2();

            if (!MensajesBox.MensajeAdvertencia(dtSql == null, "Error de conexión al validar el password : " + bl.MessageErrorConnection))
            {

                // The result follows the return value of MensajeValidacion called with the
                // zero-rows condition. Only the branch where that call returns false yields true.
                if (MensajesBox.MensajeValidacion(dtSql.Rows.Count == 0, "Contraseña Incorrecta"))
                {
                    vValue = false;
                }
                else
                {
                    vValue = true;
                }
            }
            else
            {
                vValue = false;

            }
            return vValue;
        }



        /// <summary>
        /// Fetches the sales-by-patient data from apertura up to an end date and hands it to
        /// RlReportesTelneVex under the name "RepVentasPacientesGrad". The vendor, state and
        /// payment-state fields are set to 0 and "" before the query.
        /// </summary>
        void ExportaPdfRepVtaGrad(string codEstable, DateTime apertura, string almacen, int IdEspecialista)
        {


            BlVenta bl = new BlVenta();
            DataTable dt = null;





            bl.IdVendedor = 0;
            bl.Estado = "";
            bl.EstadoPago = "";
            bl.CodEstablecimiento = codEstable;
            // The end date defaults to the configured current date. When cajachicaGlobal holds a
            // box whose EstadoCierre is "C", FechaCierre is used instead. That field must have at
            // least one row whenever it is not null.
            DateTime fechaHasta = BlConfiguracion.CFechaActual;
            if (cajachicaGlobal != null)
            {
                if (cajachicaGlobal.Rows[0]["EstadoCierre"].ToString() == "C")
                {
                    fechaHasta = DateTime.Parse(cajachicaGlobal.Rows[0]["FechaCierre"].ToString());
                }
            }
            // Up to three attempts. Once dt is non-null, the remaining iterations do nothing, so a
            // success on the first call means no further queries.
            for (int x = 0; x < 3; x++)
            {
                if (dt == null)
                {
                    dt = bl.ReportVentasExtPacTelneVex(apertura, fechaHasta, IdEspecialista, "N");
                }

            }



            // Only when all three attempts returned null does the connection warning appear and
            // the report get skipped.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión  : " + bl.MessageErrorConnection))
            {


                RlReportesTelneVex reporte = new RlReportesTelneVex();
                reporte.ReportVentasExtPacTelneVex(dt, BlConfiguracion.CResponsable, almacen, "DESDE : " + apertura.ToShortDateString() + " - HASTA " + fechaHasta.ToShortDateString(),
                    BlConfiguracion.CNombreAlmacen, BlConfiguracion.RNombreSistema, false, "RepVentasPacientesGrad", apertura);

            }

        }


        /// <summary>
        /// Holds the last cash-box table loaded by EnviarCorreoCierre on this instance. It stays
        /// null on instances that never ran it.
        /// </summary>
        DataTable cajachicaGlobal = null;





        /// <summary>
        /// Exports the visible columns of a DataGridView through Excel automation, so Excel must be
        /// installed. The file is saved in the legacy .xls workbook format. Any exception is
        /// reported through MensajesBox.MensajeError.
        /// </summary>
        public void exportarExcel(DataGridView dataGrid)
        {
            try
            {

                SaveFileDialog guardar = new SaveFileDialog();
                guardar.Filter = "Excel (*.xls)|*.xls";
                if (guardar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Excel.Application exApp = new Excel.Application();
                    Excel.Workbook exLibro;
                    Excel.Worksheet exHoja;

                    exLibro = exApp.Workbooks.Add();
                    exHoja = (Excel.Worksheet)exLibro.Worksheets[1];

                    // indiceColumna counts only visible columns, so hidden ones leave no gaps. For
                    // example, with A visible, B hidden and C visible, A lands in column 1 and C
                    // in column 2.
                    int indiceColumna = 1;
                    for (int j = 0; j < dataGrid.Columns.Count; j++)
                    {
                        if (dataGrid.Columns[j].Visible != false)
                        {


                            exHoja.Cells[1, indiceColumna] = dataGrid.Columns[j].HeaderText;

                            indiceColumna++;
                        }
                    }

                    // Each grid row i goes to sheet row i + 2. indiceColumna restarts at 1 for
                    // every row so the cells line up with the header columns.
                    for (int i = 0; i < dataGrid.Rows.Count; i++)
                    {
                        indiceColumna = 1;
                        for (int j = 0; j < dataGrid.Columns.Count; j++)
                        {
                            if (dataGrid.Columns[j].Visible != false)
                            {
                                // Convert.ToString turns a null cell value into "", so empty cells
                                // are written as empty text. All values are stored as text.
                                exHoja.Cells[i + 2, indiceColumna] = Convert.ToString(dataGrid.Rows[i].Cells[j].Value);

                                indiceColumna++;
                            }
                        }
                    }


                    exLibro.SaveAs(guardar.FileName,
                        Excel.XlFileFormat.xlWorkbookNormal,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        Excel.XlSaveAsAccessMode.xlNoChange,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value);

                    // Closing with true saves any remaining changes before Quit ends the Excel
                    // instance that was started above.
                    exLibro.Close(true, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    exApp.Quit();
                }
            }
            catch (Exception ex)
            {

                MensajesBox.MensajeError(" Error !!! : " + ex.Message);
            }


        }


        /// <summary>
        /// Same export as exportarExcel but for a DevComponents DataGridViewX: visible columns
        /// only, compacted column indexes, and all values written as text.
        /// </summary>
        public void ExportarDataGridViewXExcel(DevComponents.DotNetBar.Controls.DataGridViewX dataGrid)
        {
            try
            {

                SaveFileDialog guardar = new SaveFileDialog();
                guardar.Filter = "Excel (*.xls)|*.xls";
                if (guardar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Excel.Application exApp = new Excel.Application();
                    Excel.Workbook exLibro;
                    Excel.Worksheet exHoja;

                    exLibro = exApp.Workbooks.Add();
                    exHoja = (Excel.Worksheet)exLibro.Worksheets[1];

                    int indiceColumna = 1;
                    for (int j = 0; j < dataGrid.Columns.Count; j++)
                    {
                        if (dataGrid.Columns[j].Visible != false)
                        {


                            exHoja.Cells[1, indiceColumna] = dataGrid.Columns[j].HeaderText;

                            indiceColumna++;
                        }
                    }

                    for (int i = 0; i < dataGrid.Rows.Count; i++)
                    {
                        indiceColumna = 1;
                        for (int j = 0; j < dataGrid.Columns.Count; j++)
                        {
                            if (dataGrid.Columns[j].Visible != false)
                            {
                                exHoja.Cells[i + 2, indiceColumna] = Convert.ToString(dataGrid.Rows[i].Cells[j].Value);

                                indiceColumna++;
                            }
                        }
                    }


                    exLibro.SaveAs(guardar.FileName,
                        Excel.XlFileFormat.xlWorkbookNormal,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        Excel.XlSaveAsAccessMode.xlNoChange,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value);

                    exLibro.Close(true, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    exApp.Quit();
                }
            }
            catch (Exception ex)
            {

                MensajesBox.MensajeError(" Error !!! : " + ex.Message);
            }


        }
        /// <summary>
        /// Proposes the next product code. If Util.ConvertToDouble accepts the Maximo value, the
        /// code is Maximo + 1. If not, and Existe is not FlagLogico.SI, it is Filas + 1. Otherwise
        /// no code can be generated. Each result is formatted through CnUtil.AddCerosCodeProducto.
        /// </summary>
        public string GetCodeGenerateProducto()
        {

            BlProducto bl = new BlProducto();

            DataTable dt = bl.GetMaxCodProducto();
            if (dt == null)
            {
                MensajesBox.MensajeAdvertencia("Error de conexión al obtener el Codigo : " + bl.MessageErrorConnection);
                return "";

            }

            // Example: Maximo "41" gives 42, which is passed to AddCerosCodeProducto. int.Parse
            // still needs a whole number here.
            if (Util.ConvertToDouble(dt.Rows[0]["Maximo"].ToString()))
            {
                int cod = int.Parse(dt.Rows[0]["Maximo"].ToString()) + 1;

                return CnUtil.AddCerosCodeProducto(cod + "");

            }
            else if (dt.Rows[0]["Existe"].ToString() != FlagLogico.SI)
            {
                int cod = int.Parse(dt.Rows[0]["Filas"].ToString()) + 1;
                return CnUtil.AddCerosCodeProducto(cod + "");

            }
            else
            {
                // Both this case and the connection error return "", so callers must treat an
                // empty string as no code.
                MensajesBox.MensajeInformation("No se puede Generar el código, existe inconsitencia en su autonumerico o el codigo se ha generado personalizado");
                return "";
            }


        }
        /// <summary>
        /// Same rules as GetCodeGenerateProducto, but it shows no dialogs. Failures return "" and
        /// put the reason in _Mensaje.
        /// </summary>
        public string GetCodeGenerateProductoSinMsj()
        {

            BlProducto bl = new BlProducto();

            DataTable dt = bl.GetMaxCodProducto();
            if (dt==null)
            {
                _Mensaje = "Error de conexión al obtener el Codigo : " + bl.MessageErrorConnection;
                return "";

            }

            if (Util.ConvertToDouble(dt.Rows[0]["Maximo"].ToString()))
            {
                int cod = int.Parse(dt.Rows[0]["Maximo"].ToString()) + 1;

                return CnUtil.AddCerosCodeProducto(cod + "");

            }
            else if (dt.Rows[0]["Existe"].ToString() != FlagLogico.SI)
            {
                int cod = int.Parse(dt.Rows[0]["Filas"].ToString()) + 1;
                return CnUtil.AddCerosCodeProducto(cod + "");

            }
            else
            {
                _Mensaje = "No se puede Generar el código, existe inconsitencia en su autonumerico o el codigo se ha generado personalizado";
                return "";
            }


        }


        /// <summary>
        /// Loads the cash and bank accounts of the configured user in the current store. It returns
        /// null on a connection error and an empty array when there are no rows.
        /// </summary>
        public BlCajaBanco[] GetCtasBancarias()
        {



            BlCajaBanco bl = new BlCajaBanco();
            bl.CodEstablecimiento = BlConfiguracion.CCodigoAlmacen;
            DataTable dt = bl.GetAllCajaBancosPorUsuario(BlConfiguracion.CIdUsuario);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión de red, al obtener las cuentas Bancarias : " + bl.MessageErrorConnection))
            {

                BlCajaBanco[] banco = new BlCajaBanco[dt.Rows.Count];

                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    banco[x] = new BlCajaBanco();
                    banco[x].IdCajaBanco = int.Parse(dt.Rows[x]["IdCajaBanco"].ToString());
                    banco[x].NombreCaja = dt.Rows[x]["NombreCaja"] + "";
                    // CuentaGeneral is filled with the account and the currency name joined by a
                    // space. Estado is filled with the currency symbol, not a state.
                    banco[x].CuentaGeneral = dt.Rows[x]["CuentaGeneral"] + " " + dt.Rows[x]["NombreMoneda"];
                    banco[x].EsConsigna = dt.Rows[x]["EsConsigna"] + "";
                    banco[x].Mostrador = dt.Rows[x]["Mostrador"] + "";
                    // int.Parse on IdCajaBanco or IdMoneda throws if the column is empty, and this
                    // method has no catch.
                    banco[x].IdMoneda = int.Parse(dt.Rows[x]["IdMoneda"] + "");
                    banco[x].Estado = dt.Rows[x]["Simbolo"] + "";

                }

                return banco;

            }
            else
            {

                return null;

            }




        }

        /// <summary>
        /// Returns the client's debt as Ventas + NotaCredito from the first row of the debtor
        /// query, filtered by id and by Estado = FlagLogico.SI. For example, Ventas 150.5 and
        /// NotaCredito -20 give 130.5. It returns 0 both when there are no rows and on a connection
        /// error, so the two cases look alike.
        /// </summary>
        public static double GetDeudaCliente(int pIdCliente)
        {

            BlCliente bl = new BlCliente();
            bl.IdCliente = pIdCliente;
            bl.Estado = FlagLogico.SI;
            bl.Nombres = "";
            DataTable dt = bl.GetClientesDeudoresGlobal("", "", DateTime.Now, DateTime.Now);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión de red, al obtener las cuentas Bancarias : " + bl.MessageErrorConnection))
            {

                if (dt.Rows.Count == 0)
                {
                    return 0;
                }
                else
                {
                    return (double.Parse(dt.Rows[0]["Ventas"].ToString()) + double.Parse(dt.Rows[0]["NotaCredito"].ToString()));
                }

            }
            else
            {

                return (double)0;

            }




        }




        /// <summary>
        /// Resolves the request's UserHostAddress and keeps the first IPv4 or IPv6 address. If that
        /// is the loopback address, it takes the first IPv4 address of this machine instead. It
        /// returns string.Empty when nothing matches.
        /// </summary>
        public static string GetIpCliente(HttpContext contexto)
        {

            string ip = string.Empty;

            IPAddress[] addr = Dns.GetHostAddresses(contexto.Request.UserHostAddress);
            for (int i = 0; i < addr.Length; i++)
            {
                // AddressFamily.ToString() gives the enum names, so "InterNetwork" means IPv4 and
                // "InterNetworkV6" means IPv6.
                if (addr[i].AddressFamily.ToString() == "InterNetwork" || addr[i].AddressFamily.ToString() == "InterNetworkV6")
                {
                    ip= addr[i].ToString();
                    break;

                }
              
            }
            // For example, a browser on the same machine reports "::1", and the result becomes the
            // host's first IPv4 address. If the host has none, the loopback value is returned
            // unchanged.
            if (ip == "127.0.0.1" || ip == "::1")
            {
                IPAddress[] add2r = Dns.GetHostAddresses(Dns.GetHostName());
                for (int i = 0; i < add2r.Length; i++)
                {
                    if (add2r[i].AddressFamily.ToString() != "InterNetwork")
                    { continue; }
                    else
                    {
                        ip=add2r[i].ToString();
                        break;
                    }
                }
                return ip;
            }
            else
            {
                return ip;
            }


          
        }

        /// <summary>
        /// Returns the stock of a product in the configured store as text: the first cell of the
        /// first row, "0" when there are no rows, and "" after a connection error or exception.
        /// </summary>
        public static string GetStockProductoAlmacen(string pCodigoProducto)
        {
            try
            {

                BlProductoAlmacen bl = new BlProductoAlmacen();
                bl.CodigoAlmacen = BlConfiguracion.CCodigoAlmacen;
                bl.CodigoProducto = pCodigoProducto;
                DataTable dt = bl.GetStockProductoAlmacen();
                // Both branches inside return, so the plain brace block below runs only when dt is
                // null.
                if (dt != null)
                {
                    if (dt.Rows.Count != 0)
                    {
                        return dt.Rows[0][0].ToString();
                    }
                    else
                    {
                        return "0";
                    }
                }
                {
                    MensajesBox.MensajeAdvertencia("Error al obtener el stock del producto :" + bl.MessageErrorConnection);
                    return "";
                }
            }
            catch (Exception ex)
            {

                MensajesBox.MensajeError(" Error en la aplicación al Obtener el STOCK del producto : " + ex.Message);
                return "";
            }
        }



        /// <summary>
        ///  sirve para verificar si el nro del doc que se envia existe en alguna venta 
        /// </summary>
        /// <param name="pCodDoc"></param>
        /// <param name="pSerieDoc"></param>
        /// <param name="pNroDoc"></param>
        /// <returns>
        ///  si retorna -1 es error , si retorna cero no existe en las vtas el doc nro, caso contrario si es mayor que cero existe el nro de dOc en alguna venta
        /// </returns>
        public int IsExisteDocVenta(string pCodVenta, string pCodDoc, string pSerieDoc, string pNroDoc)
        {

            // The series and number are trimmed but the document code is not. A null series or
            // number throws inside the try and returns -1.
            try
            {



                BlVenta bl = new BlVenta();
                bl.CodDocumento = pCodDoc;
                bl.SerieDoc = pSerieDoc.Trim();
                bl.NroDoc = pNroDoc.Trim();
                bl.CodigoVenta = pCodVenta;
                DataTable dtSql = bl.IsExisteDocVenta();

                if (!MensajesBox.MensajeAdvertencia(dtSql == null, "Error de conexión de red, al verificar si existe el Nro del doc en la venta : " + bl.MessageErrorConnection))
                {
                    return dtSql.Rows.Count;

                }
                return -1;
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Loads the sale units of a product. The array always has at least one element. With no
        /// rows it holds a single fallback "UNIDAD" with id 1, contents 1 and both prices 1. It
        /// returns null on a connection error.
        /// </summary>
        public BlTipoUnidadMedida[] LoadUMProductoVta(string pCodProducto)
        {

            BlTipoUnidadMedida bl = new BlTipoUnidadMedida();

            DataTable dt = bl.GetUMProdVenta(pCodProducto);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión de red, al obtener las presentaciones de Venta : " + bl.MessageErrorConnection))
            {


                // Sized max(1, row count): 3 rows give 3 elements, and 0 rows give 1 slot that the
                // fallback fills below.
                BlTipoUnidadMedida[] umPresentacion = new BlTipoUnidadMedida[dt.Rows.Count == 0 ? 1 : dt.Rows.Count];
                for (int x = 0; x < dt.Rows.Count; x++)
                {

                    umPresentacion[x] = new BlTipoUnidadMedida();
                    umPresentacion[x].IdTipoUnidadMedida = int.Parse(dt.Rows[x]["IdTipoUnidadMedida"].ToString());
                    umPresentacion[x].NombreTipoUM = dt.Rows[x]["NombreTipoUM"] + "";
                    umPresentacion[x].CantContiene = double.Parse(dt.Rows[x]["CantContiene"] + "");
                    umPresentacion[x].PVentaMayor = double.Parse(dt.Rows[x]["PVentaMayor"] + "");
                    umPresentacion[x].PVentaMenor = double.Parse(dt.Rows[x]["PVentaMenor"] + "");
                }

                if (dt.Rows.Count == 0)
                {
                    umPresentacion[0] = new BlTipoUnidadMedida();
                    umPresentacion[0].IdTipoUnidadMedida = 1;
                    umPresentacion[0].NombreTipoUM = "UNIDAD";
                    umPresentacion[0].CantContiene = 1;
                    umPresentacion[0].PVentaMayor = 1;
                    umPresentacion[0].PVentaMenor = 1;

                }




                return umPresentacion;

            }
            else
            {

                return null;

            }


        }


        /// <summary>
        /// Passes its arguments to PrintCierreCaja in that method's order (mostrar, id,
        /// IsTelneVex). Any exception it throws is shown as an error message instead of being
        /// thrown further.
        /// </summary>
        public void PrintCierre(bool mostrar, bool IsTelneVex, int vIdCajaChica)
        {
            try
            {




                PrintCierreCaja(mostrar, vIdCajaChica, IsTelneVex);





            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);

            }

        }


        /// <summary>
        /// Loads the cash box and then, in order, the box's sales, past sales, collections,
        /// operations, totals by type and totals by payment form. It stops silently after the first
        /// null result, once that result's warning has been shown. It then prints the detailed
        /// closing or the RIsTelneVex version.
        /// </summary>
        void PrintCierreCaja(bool mostrar, int vIdCajaChica, bool IsTelneVex)
        {

            BlCajaChica caja = new BlCajaChica();


            caja.IdCajaChica = vIdCajaChica;
            DataTable cajachica = caja.getCajaChica();
            if (!MensajesBox.MensajeAdvertencia(cajachica == null, "Error de Conexión al Obtener el cierre: " + caja.MessageErrorConnection))
            {

                int idCaja = 0;
                // Outside RIsTelneVex mode the bank id stays 0 for every query below. In that mode
                // it comes from the box's IdCajaBanco.
                if (IsTelneVex)
                {
                    idCaja = int.Parse(cajachica.Rows[0]["IdCajaBanco"].ToString());
                }

                BlVenta vta = new BlVenta();
                vta.IdCajaChica = vIdCajaChica;
                DataTable vtaT = vta.GetVentasPorCaja(idCaja);
                if (MensajesBox.MensajeAdvertencia(vtaT == null, "Error de Conexión : " + vta.MessageErrorConnection))
                    return;


                DataTable vtaP = vta.GetVentasPasadasPorCajaActual(idCaja);
                if (MensajesBox.MensajeAdvertencia(vtaP == null, "Error de Conexión : " + vta.MessageErrorConnection))
                    return;


                BlOperaciones ope = new BlOperaciones();
                ope.IdCajaChica = vIdCajaChica;
                ope.IdCajaBanco = idCaja;

                DataTable vtasCobros = ope.GetCobrosVentasPorCajaActual();
                if (MensajesBox.MensajeAdvertencia(vtasCobros == null, "Error de Conexión : " + vta.MessageErrorConnection))
                    return;


                DataTable dtOper = ope.getOperacionesPorIdCajaChica();
                if (MensajesBox.MensajeAdvertencia(dtOper == null, "Error de Conexión al Obtener las Operaciones : " + vta.MessageErrorConnection))
                    return;



                // resumen de totales por tipo.
                caja.IdCajaBanco = idCaja;
                DataTable dtTipo = caja.totalesOperacionPorTipo();
                if (MensajesBox.MensajeAdvertencia(dtTipo == null, "Error de Conexión el resumen por Tipo : " + caja.MessageErrorConnection))
                    return;

                //resumen por forma de pago.
                DataTable dtFormaPago = caja.totalesOperacionPorFormaPago();
                if (MensajesBox.MensajeAdvertencia(dtFormaPago == null, "Error de Conexión el resumen por Forma : " + caja.MessageErrorConnection))
                    return;



                DataTable noEmpleado = new DataTable();
                noEmpleado = caja.datoEmpresaAlterno(BlConfiguracion.CCodigoAlmacen);
                string EmpresaP = "";
                // The alternate company name is used only when the setting is on, a row exists and
                // the name is not blank. Every other case falls back to ENombreEmpresa.
                if (BlConfiguracion.GUsarNomAlterEmpRepCieCajChica)
                {
                    if (noEmpleado.Rows.Count > 0)
                    {
                        if ((noEmpleado.Rows[0]["NombreEmpresaAlterno"].ToString()).Trim() != "")
                        {
                            EmpresaP = (noEmpleado.Rows[0]["NombreEmpresaAlterno"].ToString()).Trim();
                        }
                        else
                        {
                            EmpresaP = BlConfiguracion.ENombreEmpresa;
                        }
                    }
                    else
                    {
                        EmpresaP = BlConfiguracion.ENombreEmpresa;
                    }
                }
                else
                {
                    EmpresaP = BlConfiguracion.ENombreEmpresa;
                }


                // The detailed print always uses ENombreEmpresa and also receives NombreCaja. The
                // RIsTelneVex print uses EmpresaP. Both receive EstadoCierre == "A" as their last
                // flag.
                if (!IsTelneVex)
                {

                    RlImpresion print = new RlImpresion();
                    print.PrintCierreCajaDetallado(vtaT, vtaP, vtasCobros, mostrar, dtOper, dtTipo, dtFormaPago,
                        BlConfiguracion.RCodeTipoOpeVenta, BlConfiguracion.CResponsable,
                        cajachica.Rows[0]["Nombres"] + " " + cajachica.Rows[0]["Apellidos"], BlConfiguracion.ENombreEmpresa, cajachica.Rows[0]["FechaApertura"] + "",
                        cajachica.Rows[0]["FechaCierre"] + "", CnUtil.addCeros(vIdCajaChica + "", 8),
                        cajachica.Rows[0]["MontoApertura"] + "",
                        cajachica.Rows[0]["MontoEfectivo"] + "", BlConfiguracion.CNombreAlmacen, (cajachica.Rows[0]["EstadoCierre"].ToString() == "A" ? true : false), cajachica.Rows[0]["NombreCaja"].ToString());

                }
                else
                {
                    RlImpresion print = new RlImpresion();
                    print.PrintCierreCajaTelneVex(vtaT, vtaP, vtasCobros, mostrar, dtOper, dtTipo, dtFormaPago,
                        BlConfiguracion.RCodeTipoOpeVenta, BlConfiguracion.CResponsable,
                        cajachica.Rows[0]["Nombres"] + " " + cajachica.Rows[0]["Apellidos"], EmpresaP, cajachica.Rows[0]["FechaApertura"] + "",
                        cajachica.Rows[0]["FechaCierre"] + "", CnUtil.addCeros(vIdCajaChica + "", 8),
                        cajachica.Rows[0]["MontoApertura"] + "",
                        cajachica.Rows[0]["MontoEfectivo"] + "", BlConfiguracion.CNombreAlmacen, (cajachica.Rows[0]["EstadoCierre"].ToString() == "A" ? true : false));

                }
            }





        }




        /// <summary>
        /// Runs the same sequence of queries without keeping their results, and returns at the
        /// first one that comes back null, after its warning. It prints nothing.
        /// </summary>
        void PrintSimple(bool mostrar, int vIdCajaChica)
        {

            BlVenta vta = new BlVenta();
            vta.IdCajaChica = vIdCajaChica;

            if (MensajesBox.MensajeAdvertencia(vta.GetIngresosXVentasCaja() == null, "Error de Conexión : " + vta.MessageErrorConnection))
                return;

            BlOperaciones ope = new BlOperaciones();
            ope.IdCajaChica = vIdCajaChica;
            if (MensajesBox.MensajeAdvertencia(ope.getOperacionesPorIdCajaChica() == null
                , "Error de Conexión al Obtener las Operaciones : " + vta.MessageErrorConnection))
                return;

            // resumen de totales por tipo.
            BlCajaChica caja = new BlCajaChica();
            caja.IdCajaChica = vIdCajaChica;
            if (MensajesBox.MensajeAdvertencia(caja.totalesOperacionPorTipo() == null, "Error de Conexión el resumen por Tipo : " + caja.MessageErrorConnection))
                return;

            //resumen por forma de pago.

            if (MensajesBox.MensajeAdvertencia(caja.totalesOperacionPorFormaPago() == null, "Error de Conexión el resumen por Forma : " + caja.MessageErrorConnection))
                return;

            if (MensajesBox.MensajeAdvertencia(caja.getCajaChica() == null, "Error de Conexión al Obtener el cierre: " + caja.MessageErrorConnection))
                return;





        }


        /// <summary>
        /// Same check as validarPassActual2 but through BlUsuario.ValidarPassActual. It returns
        /// true only when at least one row comes back.
        /// </summary>
        public bool validarPassActual(int pIdUsuario, string pass)
        {
            bool vValue;
            BlUsuario bl = new BlUsuario();
            bl.IdUsuario = pIdUsuario;
            bl.Pass = pass;

            DataTable dtSql = bl.ValidarPassActual();

            if (!MensajesBox.MensajeAdvertencia(dtSql == null, "Error de conexión al validar el password : " + bl.MessageErrorConnection))
            {

                if (MensajesBox.MensajeValidacion(dtSql.Rows.Count == 0, "Contraseña Incorrecta"))
                {
                    vValue = false;
                }
                else
                {
                    vValue = true;
                }
            }
            else
            {
                vValue = false;

            }
            return vValue;
        }



    }


}

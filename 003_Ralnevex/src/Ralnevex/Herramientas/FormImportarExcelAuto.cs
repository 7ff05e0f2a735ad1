/*
 * Builds an Excel report of the grid and runs a stock-entry import from spreadsheet rows.
 * ExportarAExcel uses Excel automation to write the grid's headers and cells plus two extra
 * columns taken from listaCode, then saves PROCESADOS.xls in the vRutaExcelCarga folder; FinPaso4
 * and FinPasoCorrecto show their messages and then run it. ImportAddStockAlm runs inside one
 * database transaction: it registers an entry movement, adds an entry per list item under that
 * movement's code, and reports progress to the UI thread through ProgresoStock.
 */
namespace Ralnevex.Herramientas{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Media;
    using System.Windows.Forms;
    using BusinessLayer;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Ralnevex.Componentes;
    using DataLayer;
    using Ralnevex.Properties;
    using Ralnevex.FormMaster;

    public partial class FormImportarExcelAuto : FormMasterForm
    {
        public void ExportarAExcel(DataGridViewX dataGrid)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                workbook = excelApp.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];
                // The end column letter is 'A' (0x41) plus the grid column count, and the end row
                // adds one for the header: 3 columns and 10 codes give A1:D11. Text format "@"
                // keeps cell values from being converted by Excel.
                Microsoft.Office.Interop.Excel.Range range = worksheet.Cells["A1", Convert.ToChar(dataGrid.Columns.Count + 0x41) + ""+ (this.listaCode.Count + 1)];
                range.NumberFormat = "@";
                for (int i = 0; i < dataGrid.Columns.Count; i++)
                {
                    worksheet.Cells[1, i + 1] = dataGrid.Columns[i].HeaderText;
                }

                
                // These two headers sit just past the grid's own columns and hold each row's
                // listaCode Id and Valor.
                worksheet.Cells[1, dataGrid.Columns.Count + 1] = "CODIGOINT";
                worksheet.Cells[1, dataGrid.Columns.Count+2] = "VALIDAREG";
               
                // Rows are counted from listaCode, not the grid, so listaCode[j] must line up with
                // dataGrid.Rows[j]. A null cell value throws here and ends in the catch below.
                for (int j = 0; j < this.listaCode.Count; j++)
                {
                    for (int k = 0; k < dataGrid.Columns.Count; k++)
                    {
                        worksheet.Cells[j + 2, k + 1] = dataGrid.Rows[j].Cells[k].Value.ToString();
                    }

                    worksheet.Cells[j + 2, dataGrid.Columns.Count + 1] = this.listaCode[j].Id;
                    worksheet.Cells[j + 2, dataGrid.Columns.Count + 2] = this.listaCode[j].Valor;
                }
              
                // xlWorkbookNormal writes the older binary .xls format to match the file
                // extension.
                workbook.SaveAs(vRutaExcelCarga + "/PROCESADOS.xls", Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Type.Missing,Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                workbook.Close(true, Type.Missing, Type.Missing);
                // Clearing the references keeps the finally block from closing the workbook or
                // quitting Excel a second time after a successful save.
                workbook = null;
                excelApp.Quit();
                excelApp = null;
            }
            catch (Exception exception)
            {
                MessageBox.Show("No se pudo exportar el archivo Excel: " + exception.Message);
            }
            finally
            {
                // Reached with live references only after an exception, so the workbook is closed
                // without saving.
                if (workbook != null)
                {
                    workbook.Close(false, Type.Missing, Type.Missing);
                }
                if (excelApp != null)
                {
                    excelApp.Quit();
                }
            }
        }

        private void FinPaso4()
        {
            this.lbMensajeAdver.Visible = true;
            this.pbAdvert.Visible = true;
            this.ExportarAExcel(this.dataGrid);
        }

        private void FinPasoCorrecto()
        {
            this.lbMsjExcel.Visible = true;
            this.ExportarAExcel(this.dataGrid);
        }

        private int ImportAddStockAlm(BlMovimiento objMov, List<BlEntrada> listaEntrada)
        {
            int resultado = 0;
            int percentProgress = 5;
            double avance = 5.0;
            AccesoDatos datos = new AccesoDatos();
            try
            {
                // The movement and all its entries share this one transaction, so a failure
                // anywhere rolls back every row.
                datos.StartTransaccion();
                objMov.TipoMovimiento = FlagTipoMovimiento.Entrada;
                objMov.IdFacturaCompra = this.IdFacturaCompra;
                objMov.CodigoMovimiento = objMov.addMovimiento(datos);
                // With no movement code, the entry loop is skipped and resultado stays 0, so the
                // transaction is aborted.
                if ((objMov.CodigoMovimiento == "") || (objMov.CodigoMovimiento == null))
                {
                    base.Invoke(new Asignacion(this.ProgresoStock),"Error!!! No se pudo Registrar el Movimiento de entrada " + objMov.MessageErrorConnection, percentProgress, true);
                }
                else
                {
                    for (int i = 0; i < listaEntrada.Count; i++)
                    {

                        // Progress is 5 plus 95 times the share of grid rows done: item 1 of 20
                        // gives 5 + 0.05 × 95 = 9.75, which becomes 10. It divides by the grid's
                        // row count, not the list's, so the value is capped at 100.
                        avance = ((double.Parse((i + 1).ToString()) / double.Parse(dataGrid.Rows.Count.ToString())) * 95.0) + 5.0;
                        percentProgress = (avance > 100.0) ? 100 : Convert.ToInt32(avance);
                        listaEntrada[i].CodigoMovimiento = objMov.CodigoMovimiento;
                        if ((resultado = listaEntrada[i].addEntrada(datos, objMov.CodigoAlmacen)) != 0)
                        {
                            // Item i maps to spreadsheet row i + 2 because row 1 holds the headers
                            // and spreadsheet rows start at 1.
                            base.Invoke(new Asignacion(this.ProgresoStock), "Se agrego el stock del producto de la fila N°  " + (i + 2) + ", del Excel :  del excel con código : " + listaEntrada[i].CodigoProducto, percentProgress, false);
                            continue;
                        }
                        base.Invoke(new Asignacion(this.ProgresoStock), "Error!!! No se pudo crear la entrada del Producto :  " + listaEntrada[i].CodigoProducto + ", del Excel Fila : " + (i + 2), percentProgress, true);
                        // Stopping here leaves resultado at 0, which rolls back every entry
                        // already added.
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                base.Invoke(new Asignacion(this.ProgresoStock), "Error Excep!!! " + exception.Message, 0, true);
                // Forces the rollback below.
                resultado = 0;
            }
            // Commits only when the last addEntrada returned nonzero; an empty list or a missing
            // movement code also leaves 0 and aborts.
            if (resultado == 0)
            {
                datos.AbortTransaction();
            }
            else
            {
                datos.ConfirmTransaction();
            }
            return resultado;
        }
    }
}

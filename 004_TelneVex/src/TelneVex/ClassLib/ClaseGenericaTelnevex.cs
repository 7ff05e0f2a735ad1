/*
 * Exports the visible contents of a WinForms DataGridView to an Excel workbook with EPPlus and
 * lets the user pick where to save it. The only method first builds a worksheet-name suffix from
 * the form type (tipoformulario) and the search mode (TipoBusqueda). It then writes the visible
 * column headers in row 1, with widths chosen by column name, and the grid rows from row 2 down,
 * formatting date and amount columns. The same suffix, prefixed with the form type, becomes the
 * default file name in a SaveFileDialog. Any exception is caught and shown in a message box, so
 * callers get no result and no exception.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;

using OfficeOpenXml;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;
using System.Management;
using System.Security;
using System.Management.Instrumentation;
using System.Web;
using System.Net.Mail;

namespace TelneVex.ClassLib
{
    public class ClaseGenericaTelnevex
    {
        public string _Mensaje = "";
      
   

        #region Exportar Excel EPPLUS
        public ClaseGenericaTelnevex()
        {}
        /// <summary>
        /// desde and hasta matter only in mode 0. TextoBusqueda and NroDoc supply the text for the
        /// other modes. A mode not handled for the given form keeps the name " por Defecto".
        /// </summary>
        public void exportToExcelEPPlus(DataGridView dataGridView,string tipoformulario,  DateTime  desde,DateTime hasta, int TipoBusqueda,string TextoBusqueda, string NroDoc)
        {
            try
            {
                // The using block disposes the package whether the user saves, cancels or an
                // exception is thrown.
                using (ExcelPackage pck = new ExcelPackage())
                {
                    //Crear un WorkSheet con un Nombre y habiledad de que no habra ningun repetido
                    //--Debe ser un nombre por Excel Package
                    DateTime desde1 = desde;
                    DateTime hasta1 = hasta;
                    string nombreWorksheet = " por Defecto";

                    // When one search value is blank it takes the other, so either can feed the
                    // name. If both are blank, both stay blank. A null value throws on Trim and
                    // ends in the catch block.
                    if (TextoBusqueda.Trim() == "")
                    {
                        TextoBusqueda = NroDoc;
                    }
                    else if (NroDoc.Trim() == "")
                    {
                        NroDoc = TextoBusqueda;
                    }



                    int tipoBusque = TipoBusqueda;
                    // Only the exact string "Orden Compra" takes this branch. Any other form type,
                    // including "Ventas" and "Facturas", goes to the else branch below.
                    if (tipoformulario == "Orden Compra")
                    {
                        #region Orden de Compra
                   
                        if (tipoBusque == 0)    //Busqueda por Fecha
                        {
                            // Comparing the date-only strings ignores the time of day, so a range
                            // inside one day prints a single date. Dashes are used in the name
                            // because Excel sheet names cannot contain slashes.
                            if (desde1.ToString("dd/MM/yyyy") == hasta1.ToString("dd/MM/yyyy"))
                            {
                                nombreWorksheet = " del " + desde1.ToString("dd-MM-yyyy");    
                            }
                            else
	                        {
                                nombreWorksheet = " del " + desde1.ToString("dd-MM-yyyy") + " al " + hasta1.ToString("dd-MM-yyyy");
	                        }
                        }
                        else if (tipoBusque == 1)   //Busqueda por Paciente
                        {
                            nombreWorksheet = " de " + TextoBusqueda;
                        }
                        else if(tipoBusque == 2) // Busqueda general por Número del documento
                        {
                            nombreWorksheet = " que tienen el Nro " + NroDoc;
                        }
                        else if(tipoBusque == 3)    // Busqueda por Referencia al documento
                        {
                            nombreWorksheet = " que tienen Nro Ref " + NroDoc;
                        }
                        else if (tipoBusque == 4)   //Busqueda de las Orden de compra de una ventas
                        {
                            nombreWorksheet = " de cliente " + TextoBusqueda; 
                        }
                        #endregion
                    }
                    else
                    {

                        #region Ventas o Facturas
               
                        if(tipoBusque == 0)    //Busqueda por Fecha
                        {
                            if (desde1.ToString("dd/MM/yyyy") == hasta1.ToString("dd/MM/yyyy"))
                            {
                                nombreWorksheet = " del " + desde1.ToString("dd-MM-yyyy");    
                            }
                            else
	                        {
                                nombreWorksheet = " del " + desde1.ToString("dd-MM-yyyy") + " al " + hasta1.ToString("dd-MM-yyyy");
	                        }
                        }
                        else if(tipoBusque == 1 && tipoformulario.Trim().Contains("Ventas")) // Busqueda por Paciente   
                        {
                            nombreWorksheet = " de " + TextoBusqueda;
                        }
                        else if(tipoBusque == 1 && tipoformulario.Trim().Contains("Facturas"))  //Buqueda general en facturas por Número
                        {
                            nombreWorksheet = " de Nro " + TextoBusqueda;                            
                        }
                        else if (tipoBusque == 1 && tipoformulario.Trim().Contains("Orden Compra"))  //Busqueda por Proveedor en Orden de Compra
                        {
                            nombreWorksheet = " de Proveedor " + TextoBusqueda;
                        }
                        else if (tipoBusque == 2 && tipoformulario.Trim().Contains("Ventas"))   //Busqueda por Número del Documento
                        {
                            nombreWorksheet = " con Doc que contienen el Nro " + NroDoc; ;
                        }
                        else if (tipoBusque == 2 && tipoformulario.Trim().Contains("Facturas"))
                        {
                            nombreWorksheet = "  de Paciente " + TextoBusqueda;
                        }
                        else if (tipoBusque == 2 && tipoformulario.Trim().Contains("Orden Compra"))
                        {
                            nombreWorksheet = " con Nro " + NroDoc;
                        }
                        else if(tipoBusque == 3)    // Busqueda por Referencia al documento              
                        {
                            nombreWorksheet = " con Doc que contienen el Nro " + NroDoc;                           
                        }
                        else if (tipoBusque == 4 && tipoformulario.Trim().Contains("Orden Compra"))
                        {
                            nombreWorksheet = " de Paciente " + TextoBusqueda;
                        }
	 
                    
                        #endregion

                    }


                    // The suffix, leading space included, is the sheet name. It is used again for
                    // the file name.
                    ExcelWorksheet ws = pck.Workbook.Worksheets.Add(nombreWorksheet);

                    //Cargar las Cabeceras
                    int j = 0;
                    for (int col = 0; col < dataGridView.Columns.Count; col++)
                    {
                        if (dataGridView.Columns[col].Visible == true)
                        {
                            ws.Cells[1, j + 1].Value = dataGridView.Columns[col].HeaderText;
                            // Widths are picked by the column's Name, not its HeaderText. Names
                            // not listed fall through to 16, including "fecharegistro".
                            if (dataGridView.Columns[col].Name == "CLIENTE")
                            {
                                ws.Column(j + 1).Width = 40;
                            }
                            else if (dataGridView.Columns[col].Name == "PRODUCTO")
                            {
                                ws.Column(j + 1).Width = 65;
                            }
                            else if (dataGridView.Columns[col].Name == "VENDEDOR" || dataGridView.Columns[col].Name == "REFERENCIA" || dataGridView.Columns[col].Name == "DOCUMENTO")
                            {
                                ws.Column(j + 1).Width = 20;
                            }
                            else if(dataGridView.Columns[col].Name == "TOTAL" || dataGridView.Columns[col].Name == "PAGADO" || dataGridView.Columns[col].Name == "SALDO" )
                            {
                                ws.Column(j + 1).Width = 10;
                            }
                            else if (dataGridView.Columns[col].Name == "FECHA" || dataGridView.Columns[col].Name == "ENTREGA" || dataGridView.Columns[col].Name == "ESTADO" || dataGridView.Columns[col].Name == "FECHAORDEN" || dataGridView.Columns[col].Name == "FECHAVENTA")
                            {
                                ws.Column(j + 1).Width = 12;
                            }
                            else
                            { ws.Column(j + 1).Width = 16; }

                            j = j + 1;
                        }
                    }


                    //Cargar los datos insertados en el Grid
                    //Registros
                    for (int iRow = 0; iRow < dataGridView.Rows.Count; iRow++)
                    {
                        // ijCol restarts at 0 for each row and skips hidden columns in the same
                        // way as j, so each value lines up under its header. Grid row iRow goes to
                        // Excel row iRow + 2 because row 1 holds the headers.
                        int ijCol = 0;
                        for (int i = 0; i < dataGridView.Columns.Count; i++)
                        {
                            if (dataGridView.Columns[i].Visible == true)
                            {
                                //Columnas
                                if (dataGridView.Columns[i].Name == "FECHA" || dataGridView.Columns[i].Name == "FECHAORDEN" || dataGridView.Columns[i].Name == "FECHAVENTA")
                                {
                                    // A null cell converts to DateTime.MinValue, and a value that
                                    // cannot be read as a date throws. The date is written as
                                    // text, so Excel will not treat it as a date.
                                    DateTime a = Convert.ToDateTime(dataGridView.Rows[iRow].Cells[i].Value);
                                    ws.Cells[iRow + 2, ijCol + 1].Value = a.ToString("dd/MM/yyyy");
                                }
                                else if (dataGridView.Columns[i].Name == "fecharegistro")
                                {

                                    // This column keeps the time to the minute, unlike the
                                    // date-only columns above.
                                    DateTime b = Convert.ToDateTime(dataGridView.Rows[iRow].Cells[i].Value);
                                    ws.Cells[iRow + 2, ijCol + 1].Value = b.ToString("dd/MM/yyyy HH:mm");
                                }

                                else if (dataGridView.Columns[i].Name == "TOTAL" || dataGridView.Columns[i].Name == "PAGADO" || dataGridView.Columns[i].Name == "SALDO")
                                {
                                    // Amounts stay numeric so Excel can still sum them, and the
                                    // format shows two decimals. A null cell becomes 0.
                                    Double doble = Convert.ToDouble(dataGridView.Rows[iRow].Cells[i].Value);
                                    ws.Cells[iRow + 2, ijCol + 1].Value = doble;
                                    ws.Cells[iRow + 2, ijCol + 1].Style.Numberformat.Format = "0.00";
                                }
                                else
                                {
                                    // Every other value is copied as it is.
                                    ws.Cells[iRow + 2, ijCol + 1].Value = dataGridView.Rows[iRow].Cells[i].Value;
                                }


                                ijCol = ijCol + 1;
                            }
                        }
                    }


                    //Guardar
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx|Archivos CSV (*.csv)|*.csv|Archivos de Excel antiguos (*.xls)|*.xls";
                    saveFileDialog.Title = "Guardar como";
                    // The default name is the form type followed by the suffix, for example
                    // "Ventas de " followed by the search text.
                    saveFileDialog.FileName = tipoformulario + nombreWorksheet;
                    // If the user cancels, nothing is written and no message appears.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        FileInfo fi = new FileInfo(saveFileDialog.FileName);
                        // SaveAs writes the package to the chosen path, whichever filter was
                        // selected.
                        pck.SaveAs(fi);
                        MessageBox.Show("Datos exportados correctamente.", "Exportar a Excel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }               
                }   
            }
            catch (Exception ex)
            {

                // Errors from building the sheet, converting cells or writing the file all end
                // here. Only the message is shown to the user.
                MessageBox.Show("Ocurrió un error al exportar los datos a Excel: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }
        #endregion
  }
}

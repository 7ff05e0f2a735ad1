/*
 * Searches enabled clients by the text in the search box, shows them in a read-only grid, and lets
 * the user pick one, add or edit a client, or open related forms for the current row. buscar is
 * the one loader for the grid. It runs when the form is built, on the search button or Enter, on
 * every keystroke when sensitive search is on, and again after an edit, delete or new client
 * reports changes. Picking a row stores its index in FilaSeleccionada and sets Seleccionado, and
 * the Sel properties then read that row's cells by column name, so a caller should check
 * Seleccionado before reading them. Most actions use dataGrid.CurrentRow and first pass it through
 * MensajesBox.IsNullMensajeValidacion, which shows the given message when there is no row.
 */
using System;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using BusinessLayer;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Ralnevex.UtilForm;
using System.Windows.Forms; 

namespace TelneVex.Ventas
{
    public partial class FormBuscarClientes2 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Row index recorded when the user picks a client; the Sel properties read from this row,
        /// so it must be set and still within the current grid rows.
        /// </summary>
        public int FilaSeleccionada { get; set; }
        
        /// <summary>
        /// Concatenating with "" turns a null cell value into an empty string instead of
        /// dereferencing it.
        /// </summary>
        public string SelDni
        {
            get { return "" + dataGrid.Rows[FilaSeleccionada].Cells["DNI"].Value; }
        }

        public string SelOcupacion
        {
            get { return "" + dataGrid.Rows[FilaSeleccionada].Cells["Ocupacion"].Value; }
        }

        public bool Seleccionado { get; set; }

        /// <summary>
        /// Unlike the concatenating getters, this one and SelNombres call ToString on the cell
        /// value directly, so they need a non-null value in that cell.
        /// </summary>
        public string SelIdCliente
        {
            get { return dataGrid.Rows[FilaSeleccionada].Cells["IdCliente"].Value.ToString(); }
        }

        public string SelNombres
        {
            get { return dataGrid.Rows[FilaSeleccionada].Cells["CLIENTE"].Value.ToString(); }
        }

        public string SelRuc
        {
            get { return "" + dataGrid.Rows[FilaSeleccionada].Cells["Ruc"].Value; }
        }

        public string SelEdad
        {
            get { return "" + dataGrid.Rows[FilaSeleccionada].Cells["edad"].Value; }
        }


        /// <summary>
        /// pEnableSeleccion decides whether the Seleccionar button can close the form with a
        /// choice; Enter on the grid still can. The grid is filled before the form is shown, using
        /// the search box's initial text.
        /// </summary>
        public FormBuscarClientes2(bool pEnableSeleccion)
        {
            InitializeComponent();

            buttonSeleccionar.Enabled = pEnableSeleccion;
            cbTipoBuscar.SelectedIndex = 0;
            buscar(2);
        }
        
        private void bModificar_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        /// <summary>
        /// Builds a BlCliente filter restricted to enabled clients and binds the result of
        /// fillCliente2 for the current search text straight to the grid. The argument is not read
        /// in the body. A null result is treated as a connection failure and reported with the
        /// business object's own error text.
        /// </summary>
        private void buscar(int first_search)
        {
            try
            {

                var o = new BlCliente
                {
                    Estado = FlagEstado.Habilitado
                };

                dataGrid.DataSource = o.fillCliente2(textBuscar.Text);

                if (dataGrid.DataSource != null)
                {

                    // Columns are addressed by the names the query returns, so renaming a column
                    // in the data source breaks these lines and the Sel properties.
                    dataGrid.Columns["IdCliente"].Visible = false;
                    dataGrid.Columns["CODIGO"].Visible = false;
                    dataGrid.Columns["CODIGO"].Width = 80;
                    dataGrid.Columns["edad"].Width = 40;
                    dataGrid.Columns["TELEFONO"].Width = 80;
                    dataGrid.Columns["MOVIL"].Width = 80;
                    dataGrid.Columns["CLIENTE"].Width = 250;
                    dataGrid.Columns["ESTADO"].Width = 60;

                    // When the configured group id is 2, the phone columns are hidden. Only
                    // visibility changes, so the values stay in the bound data.
                    if(BlConfiguracion.CIdGrupo == 2)
                    {
                        dataGrid.Columns["MOVIL"].Visible = false;
                        dataGrid.Columns["TELEFONO"].Visible = false;

                    }

                    // RowCount counts grid rows; with AllowUserToAddRows off there is no new-row
                    // placeholder, so this equals the number of clients returned.
                    lbResultado.Text = " REGISTROS ENCONTRADOS : " + dataGrid.RowCount;

                }
                else
                    MensajesBox.MensajeAdvertencia("Error de conexión : " + o.MessageErrorConnection);

            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }


        }

        private void buttonBuscar_Click(object sender, EventArgs e)
        {
            buscar(0);

        }

        /// <summary>
        /// Leaves Seleccionado false so the caller sees no choice. Esc reaches here too, because
        /// this button is the form's CancelButton.
        /// </summary>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Seleccionado = false;
            Close();
        }

        /// <summary>
        /// Marks every row whose IdCliente text equals pIdCliente as selected. It does not move
        /// CurrentRow, so actions that use CurrentRow still act on whatever row is current after
        /// the reload.
        /// </summary>
        private void SelectFilaDataGrid(string pIdCliente)
        {
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                if (dataGrid.Rows[i].Cells["IdCliente"].Value.ToString() == pIdCliente)
                {
                    dataGrid.Rows[i].Selected = true;
                }

            }
        }

        private void buttonEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation shows the client name, and the delete runs only if the user
                // agrees.
                if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado")) 
                {
                    string s = dataGrid.CurrentRow.Cells["CLIENTE"].Value.ToString();
                    if (MensajesBox.MensajeConfirmacion("Esta seguro de eliminar el cliente " + s))
                    {
                        var o = new BlCliente
                        {
                            IdCliente = int.Parse(dataGrid.CurrentRow.Cells["IdCliente"].Value.ToString()),
                        };

                        // deleteCliente returning 0 is read as failure. Any other value refreshes
                        // the list so the deleted client disappears.
                        if (o.deleteCliente() == 0)
                        {
                            MensajesBox.MensajeAdvertencia("Error en la Modificación " + o.MessageErrorConnection);
                        }
                        else
                        {
                            MensajesBox.MensajeNormal("Eliminación exitosa: " + s);
                            buscar(0);
                            dataGrid.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

        }

        private void buttonContactos_Click(object sender, EventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado"))
            {
                // The contact form gets the client's id and display name, and Loadcontactos must
                // run before ShowDialog so the list is filled when the dialog opens.
                var o = new Ralnevex.FormContactoCliente()
                {
                    IdCliente = int.Parse(dataGrid.CurrentRow.Cells["IdCliente"].Value.ToString()),
                    TextCliente = dataGrid.CurrentRow.Cells["CLIENTE"].Value.ToString(),
                }; 
                o.Loadcontactos();
                o.ShowDialog();
            }

        }

        private void buttonSeleccionar_Click(object sender, EventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Debe Seleccionar un elemento de la Tabla"))
            {
                // Stores the index rather than the values; the Sel properties read the cells
                // later, after the form has closed.
                FilaSeleccionada = dataGrid.CurrentRow.Index;
                Seleccionado = true;
                Close();
            }
        }

        /// <summary>
        /// Records the choice without closing. The DoubleClick handler opens the prescription form
        /// for the same row.
        /// </summary>
        private void dataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado..."))
            {
                FilaSeleccionada = dataGrid.CurrentRow.Index;
                Seleccionado = true;
            }
        }
        
        /// <summary>
        /// Returns early on an empty grid, because CurrentRow would be null. CODIGO is parsed as an
        /// int, so a non-numeric or null code throws and ends in the error message below. It opens
        /// the same form with the same arguments as buttonDetalle_Click.
        /// </summary>
        private void dataGrid_DoubleClick(object sender, EventArgs e)
        {
            if (dataGrid.Rows.Count<1) return;
            Int64 pIndex = dataGrid.CurrentRow.Index;
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado"))
            {

                try
                {
                    var o = new TelneVex.Gestion.FormOpeGraduacion(int.Parse(dataGrid.CurrentRow.Cells["CODIGO"].Value.ToString()), dataGrid.CurrentRow.Cells["CLIENTE"].Value.ToString(), dataGrid.CurrentRow.Cells["Ocupacion"].Value.ToString()) 
                    { StartPosition = FormStartPosition.CenterParent };
                    o.ShowDialog();
                }
                catch (Exception ex)
                {

                    MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
                }
            }
            
           
        }
            
        /// <summary>
        /// PreviewKeyDown sees Enter before the grid uses it to move down a row, so Enter picks the
        /// current row and closes the form.
        /// </summary>
        private void dataGrid_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Debe Seleccionar un elemento de la Tabla"))
                {
                    FilaSeleccionada = dataGrid.CurrentRow.Index;
                    Seleccionado = true;
                    Close();
                }
            }
            else if (e.KeyData == Keys.Shift)
            {
                textBuscar.Focus();
            }
            else if (e.KeyData == Keys.Up && dataGrid.CurrentRow.Index == 0)
                textBuscar.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so these function keys work whichever control has focus: F1 new
        /// client, F2 edit current, F3 back to search.
        /// </summary>
        private void FormBuscarClientes_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyData)
            {
                case Keys.F1:
                    Nuevo();
                    break;
                case Keys.F2:
                    Modificar();
                    break;
                case Keys.F3:
                    textBuscar.Focus();
                    break;
            }
        }

        /// <summary>
        /// Loads the full client record with getCliente instead of using the grid's columns, then
        /// copies each field into the edit form as text.
        /// </summary>
        private void Modificar()
        {
            try
            {
                if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado"))
                {
                    int IdCliente = int.Parse(dataGrid.CurrentRow.Cells["IdCliente"].Value.ToString());
                    var o = new BlCliente
                    {
                        IdCliente = IdCliente
                    };

                    // A null table means a connection error. A table with no rows would fail at
                    // Rows[0] and end in the catch below.
                    DataTable dt = o.getCliente();

                    if (!MensajesBox.MensajeValidacion(dt == null, "Error de Conexión : " + o.MessageErrorConnection))
                    {
                        var o2 = new Ralnevex.FormCliente(o.IdCliente)
                        {
                            GetSetNombres = "" + dt.Rows[0]["Nombres"],
                            GetSetDireccion = "" + dt.Rows[0]["Direccion"],
                            GetSetEstado = "" + dt.Rows[0]["Estado"],
                            GetSetTipo = "" + dt.Rows[0]["Tipo"],
                            GetSetFechaNacimiento = "" + dt.Rows[0]["FechaNacimiento"],
                            GetSetEmail = "" + dt.Rows[0]["Email"],
                            GetSetNombreComercial = "" + dt.Rows[0]["NombreComercial"],
                            GetSetIdDepartamento = "" + dt.Rows[0]["IdDepartamento"],
                            GetSetIdProvincia = "" + dt.Rows[0]["IdProvincia"],
                            GetSetTelefono = "" + dt.Rows[0]["Telefono"],
                            GetSetIdDistrito = "" + dt.Rows[0]["IdDistrito"],
                            GetSetOcupacion = "" + dt.Rows[0]["Ocupacion"],
                            getestadocivil = "" + dt.Rows[0]["estadocivil"],
                            GetSetAlmacen = "" + dt.Rows[0]["CodigoAlmacen"],
                            getsethijos = "" + dt.Rows[0]["hijos"],
                            getsetedad = "" + dt.Rows[0]["edad"],
                            getsexofm = "" + dt.Rows[0]["tiposexo"],
                            getlineadecredito = "" + dt.Rows[0]["mdsctoventa"],
                            StartPosition = FormStartPosition.CenterParent
                        };

                        // Tipo picks the document field to pass: "0" sends Dni, "1" sends Ruc, and
                        // any other value sends nroextranjeria. Each is trimmed, so padded
                        // database values reach the form without trailing spaces.
                        if (o2.GetSetTipo.Equals("0"))
                        {
                            o2.GetSetDni = ("" + dt.Rows[0]["Dni"]).Trim();
                        }
                        else if (o2.GetSetTipo.Equals("1"))
                        {
                            o2.GetSetRuc = ("" + dt.Rows[0]["Ruc"]).Trim();
                        }
                        else
                        {
                            o2.GetSetnroextranjeria = ("" + dt.Rows[0]["nroextranjeria"]).Trim();
                        }


                        o2.ShowDialog();


                        // Refreshes only when the dialog reports changes. It then marks the edited
                        // client again by the id the form returns.
                        if (o2.ExisteCambios)
                        {
                            buscar(0);
                            SelectFilaDataGrid(o2.GetSetIdCliente + "");
                            dataGrid.Focus();
                        }

                    }
                }


            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }

        }

        /// <summary>
        /// Passing 0 to FormCliente opens it for a new client. The grid reloads only if something
        /// was saved.
        /// </summary>
        private void Nuevo()
        {
            try
            {
                var o = new Ralnevex.FormCliente(0) { StartPosition = FormStartPosition.CenterParent };
                o.ShowDialog();
                if (o.ExisteCambios)
                {
                    buscar(0);
                    dataGrid.Focus();
                }
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        /// <summary>
        /// Down moves from the search box into the grid, but only when there are rows to move to.
        /// </summary>
        private void textBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down)
            {
                if (dataGrid.Rows.Count > 0)
                {
                    dataGrid.Focus();
                }
            }
        }

        /// <summary>
        /// With sensitive search off, Enter is what runs the search. With it on, the grid already
        /// reflects the text from TextChanged, so Enter just moves focus to the results.
        /// </summary>
        private void textBuscar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (BlConfiguracion.PBusquedaSesitiva == false)
                {
                    buscar(0);
                }
                else
                {
                    if (dataGrid.Rows.Count > 0)
                    {
                        dataGrid.Focus();
                    }

                }

            }

        }

        /// <summary>
        /// Sensitive search queries again on every text change. For example, typing four letters
        /// runs buscar four times, once per keystroke.
        /// </summary>
        private void textBuscar_TextChanged(object sender, EventArgs e)
        {
            if (BlConfiguracion.PBusquedaSesitiva == true)
            {
                buscar(0);
            }
            

        }

        private void buttonDetalle_Click(object sender, EventArgs e)
        {
            if (dataGrid.Rows.Count < 1) return;
            Int64 pIndex = dataGrid.CurrentRow.Index;
            if (!MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado"))
            {

                try
                {

                    var o = new TelneVex.Gestion.FormOpeGraduacion(int.Parse(dataGrid.CurrentRow.Cells["CODIGO"].Value.ToString()), dataGrid.CurrentRow.Cells["CLIENTE"].Value.ToString(), dataGrid.CurrentRow.Cells["Ocupacion"].Value.ToString())
                    { StartPosition = FormStartPosition.CenterParent };
                    o.ShowDialog();
                }
                catch (Exception ex)
                {

                    MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the pending appointments report; it does not depend on the current row.
        /// </summary>
        private void buttonReporte_Click(object sender, EventArgs e)
        {
            var o = new FormCitasPendientes();
            o.ShowDialog();
        }

        private void buttonAdjuntos_Click(object sender, EventArgs e)
        {
            // Returns early when no row is current, and otherwise opens the attachments form for
            // that client's IdCliente.
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "No hay nada seleccionado")) return;
            int pIdCliente = int.Parse(dataGrid.CurrentRow.Cells["IdCliente"].Value.ToString());
            var o = new TelneVex.Adjuntar.FormArchivoAdjuntos() { IdCliente = pIdCliente };
            o.ShowDialog();
        }
    }

}

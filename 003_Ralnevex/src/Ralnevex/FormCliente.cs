/*
 * Creates or edits one client. The constructor receives the id, and 0 means a new client. Public
 * properties map the controls to strings so a caller can fill the form and read it back. The
 * location combos cascade from department to province to district: each list, once loaded, selects
 * the id kept in the matching field. Saving builds a BlCliente and calls add or update. On success
 * it sets GetSetIdCliente and ExisteCambios and closes, so the caller reads both after the dialog
 * ends.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex
{
    /* Registro y modificación de un cliente */
    public partial class FormCliente : FormMasterForm
    {
        /// <summary>
        /// This id decides on save whether addCliente (0) or updateCliente (anything else) runs.
        /// </summary>
        private readonly int idCliente;
        /// <summary>
        /// These pending location ids are set by the id setters and used to preselect each combo
        /// after its list loads. The getters also return them while a combo has no selection.
        /// </summary>
        private string idDepartamento = "";
        private string idProvincia = "";
        private string idDistrito = "";

        public string ventaCliente = "";
        public int VentaONuevoCliente = 0;

        /// <summary>
        /// This becomes true only after a successful save. Cancelling or closing leaves it false.
        /// </summary>
        public bool ExisteCambios { get; private set; }
        /// <summary>
        /// After adding a new client this holds the id returned by addCliente; for example a result
        /// of 57 gives 57. When editing, it keeps the constructor's id.
        /// </summary>
        public int GetSetIdCliente { get; private set; }

        #region GET Y SET DE LOS DATOS DEL CLIENTE
        public string GetSetTipo
        {
            // The type is the combo index as text: "0", "1" or "2", the values the document
            // getters test. With no selection it gives "-1", which matches no document getter.
            get { return cbTipo.SelectedIndex + ""; }
            // Text that is not a number, or an index outside 0 to 2, falls back to 0. For example
            // "5" selects index 0.
            set { int i; cbTipo.SelectedIndex = int.TryParse(value, out i) && i >= 0 && i <= 2 ? i : 0; }
        }
        public string GetSetDni
        {
            // The three document getters share textDocumento. Only the one matching the selected
            // type returns the trimmed text; the others return "", so a save fills exactly one
            // document field. For example, type "1" with "20123456789" gives that value as Ruc and
            // "" as Dni and nroextranjeria.
            get { return GetSetTipo == "0" ? textDocumento.Text.Trim() : ""; }
            // All three document setters write the same box, so whichever is assigned last is what
            // the form shows.
            set { textDocumento.Text = value; }
        }
        public string GetSetRuc
        {
            get { return GetSetTipo == "1" ? textDocumento.Text.Trim() : ""; }
            set { textDocumento.Text = value; }
        }
        public string GetSetnroextranjeria
        {
            get { return GetSetTipo == "2" ? textDocumento.Text.Trim() : ""; }
            set { textDocumento.Text = value; }
        }
        public string GetSetNombres { get { return textNombres.Text; } set { textNombres.Text = value; } }
        public string GetSetNombreComercial { get { return textNombreComercial.Text; } set { textNombreComercial.Text = value; } }
        public string GetSetDireccion { get { return textDireccion.Text; } set { textDireccion.Text = value; } }
        public string GetSetEmail { get { return textEmail.Text; } set { textEmail.Text = value; } }
        public string GetSetTelefono { get { return textTelefono.Text; } set { textTelefono.Text = value; } }
        public string GetSetOcupacion { get { return textOcupacion.Text; } set { textOcupacion.Text = value; } }
        public string getsetedad { get { return textEdad.Text; } set { textEdad.Text = value; } }
        public string getsethijos { get { return textHijos.Text; } set { textHijos.Text = value; } }
        public string getlineadecredito { get { return textLineaCredito.Text; } set { textLineaCredito.Text = value; } }
        public string GetSetAlmacen { get; set; }
        public string GetSetEstado
        {
            // Index 1 means disabled. Any other index, including -1, reads as Habilitado.
            get { return cbEstado.SelectedIndex == 1 ? FlagEstado.Deshabilitado : FlagEstado.Habilitado; }
            set { cbEstado.SelectedIndex = value == FlagEstado.Deshabilitado ? 1 : 0; }
        }
        public string GetSetFechaNacimiento
        {
            // The getter formats with the current culture's short date. The setter parses with the
            // current culture and leaves the picker unchanged if the text does not parse.
            get { return dtFechaNacimiento.Value.ToShortDateString(); }
            set { DateTime fecha; if (DateTime.TryParse(value, out fecha)) dtFechaNacimiento.Value = fecha; }
        }
        public string getsexofm
        {
            // Index 1 reads as "F" and every other index as "M"; the setter maps only "F" to index
            // 1.
            get { return cbSexo.SelectedIndex == 1 ? "F" : "M"; }
            set { cbSexo.SelectedIndex = value == "F" ? 1 : 0; }
        }
        public string getestadocivil
        {
            get { return cbEstadoCivil.SelectedIndex + ""; }
            // Marital status is an index from 0 to 3. Values that are out of range or not numeric
            // select 0.
            set { int i; cbEstadoCivil.SelectedIndex = int.TryParse(value, out i) && i >= 0 && i <= 3 ? i : 0; }
        }
        public string GetSetIdDepartamento
        {
            // This returns the selected department's id when one is chosen. Otherwise it returns
            // the pending id, so a value set before the list loads reads back unchanged.
            get { return cbDepartamento.SelectedItem is BlDepartamento d ? d.IdDepartamento + "" : idDepartamento; }
            set { idDepartamento = value; }
        }
        public string GetSetIdProvincia
        {
            get { return cbProvincia.SelectedItem is BlProvincia p ? p.IdProvincia + "" : idProvincia; }
            set { idProvincia = value; }
        }
        public string GetSetIdDistrito
        {
            // This value becomes IdDistrito on save. With no district chosen it returns the stored
            // pending id.
            get { return cbDistrito.SelectedItem is BlDistrito d ? d.IdDistrito + "" : idDistrito; }
            set { idDistrito = value; }
        }
        #endregion

        public FormCliente(int idCliente)
        {
            InitializeComponent();
            this.idCliente = idCliente;
            GetSetIdCliente = idCliente;
            GetSetAlmacen = BlConfiguracion.CCodigoAlmacen;
            // The combos get defined indexes so the getters return valid codes before the user or
            // a caller changes them. This has to come after InitializeComponent, which creates the
            // controls.
            cbTipo.SelectedIndex = 0;
            cbEstado.SelectedIndex = 0;
            cbSexo.SelectedIndex = 0;
            cbEstadoCivil.SelectedIndex = 0;
        }

        private void FormCliente_Load(object sender, EventArgs e)
        {
            BlDepartamento blDepartamento = new BlDepartamento();
            // Departments load in Load rather than the constructor, so ids a caller sets after
            // construction are already stored when Seleccionar runs.
            DataTable dt = blDepartamento.getAllDepartamentos();
            // On failure all three location combos stay empty.
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blDepartamento.MessageErrorConnection))
                return;
            foreach (DataRow fila in dt.Rows)
            {
                // Items are BlDepartamento objects, which the getters and Seleccionar test by type
                // to read their ids.
                cbDepartamento.Items.Add(new BlDepartamento { IdDepartamento = Convert.ToInt32(fila["IdDepartamento"]), NombreDepartamento = fila["NombreDepartamento"] + "" });
            }
            // Selecting a department raises its SelectedIndexChanged, which loads provinces and,
            // through the province selection, districts. One call therefore restores the whole
            // chain. If the id is not found nothing is selected and no provinces load.
            Seleccionar(cbDepartamento, idDepartamento);
        }

        /// <summary>
        /// This searches linearly, comparing each item's id as text with id, and selects the first
        /// match. With no match the current selection stays. Any item that is not a department or
        /// province is cast to BlDistrito, so the combos must hold only these three types.
        /// </summary>
        private static void Seleccionar(ComboBox combo, string id)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                object item = combo.Items[i];
                string idItem = item is BlDepartamento d ? d.IdDepartamento + "" : item is BlProvincia p ? p.IdProvincia + "" : ((BlDistrito)item).IdDistrito + "";
                if (idItem == id)
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
        }

        private void cbDepartamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lower levels are emptied before reloading, so a province or district from the
            // previous department cannot remain.
            cbProvincia.Items.Clear();
            cbDistrito.Items.Clear();
            BlProvincia blProvincia = new BlProvincia { IdDepartamento = ((BlDepartamento)cbDepartamento.SelectedItem).IdDepartamento };
            DataTable dt = blProvincia.getProvinciasPorDepa();
            // A null province list leaves the combo empty without any message.
            if (dt == null) return;
            foreach (DataRow fila in dt.Rows)
            {
                cbProvincia.Items.Add(new BlProvincia { IdDepartamento = blProvincia.IdDepartamento, IdProvincia = Convert.ToInt32(fila["IdProvincia"]), NombreProvincia = fila["NombreProvincia"] + "" });
            }
            // This reapplies the pending province id, which in turn triggers the district load.
            Seleccionar(cbProvincia, idProvincia);
        }

        private void cbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbDistrito.Items.Clear();
            BlDistrito blDistrito = new BlDistrito { IdProvincia = ((BlProvincia)cbProvincia.SelectedItem).IdProvincia };
            DataTable dt = blDistrito.getDistritosPorProvincia();
            if (dt == null) return;
            foreach (DataRow fila in dt.Rows)
            {
                cbDistrito.Items.Add(new BlDistrito { IdProvincia = blDistrito.IdProvincia, IdDistrito = Convert.ToInt32(fila["IdDistrito"]), NombreDistrito = fila["NombreDistrito"] + "" });
            }
            // The pending district id is reapplied once the districts of the chosen province are
            // listed.
            Seleccionar(cbDistrito, idDistrito);
        }

        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The names are trimmed before the check, so a name made only of spaces also stops
                // the save.
                if (MensajesBox.MensajeValidacion(textNombres.Text.Trim(), "", "Ingrese los nombres o la razón social del cliente"))
                    return;
                BlCliente blCliente = new BlCliente
                {
                    IdCliente = idCliente,
                    Nombres = textNombres.Text.Trim(),
                    ApellidoP = "",
                    ApellidoM = "",
                    Direccion = textDireccion.Text.Trim(),
                    NombreComercial = textNombreComercial.Text.Trim(),
                    Ruc = GetSetRuc,
                    Dni = GetSetDni,
                    nroextranjeria = GetSetnroextranjeria,
                    Estado = GetSetEstado,
                    FechaNacimiento = dtFechaNacimiento.Value.Date,
                    Reservado = FlagLogico.NO,
                    Tipo = GetSetTipo,
                    IdDistrito = GetSetIdDistrito,
                    Email = textEmail.Text.Trim(),
                    Telefono = textTelefono.Text.Trim(),
                    TelMovil = textTelefono.Text.Trim(),
                    Sexo = getsexofm,
                    tiposexo = getsexofm,
                    FechaRegistro = DateTime.Now,
                    Responsable = BlConfiguracion.CResponsable ?? "",
                    Ocupacion = textOcupacion.Text.Trim(),
                    estadocivil = getestadocivil,
                    hijos = textHijos.Text.Trim(),
                    edad = textEdad.Text.Trim(),
                    mdsctoventa = textLineaCredito.Text.Trim(),
                    FechaModificacion = DateTime.Now
                };
                // A result of zero or less counts as failure. On an add, a positive result is
                // taken as the new client's id.
                int resultado = idCliente == 0 ? blCliente.addCliente() : blCliente.updateCliente();
                if (!MensajesBox.MensajeValidacion(resultado <= 0, "Error al guardar el cliente : " + blCliente.MessageErrorConnection))
                {
                    GetSetIdCliente = idCliente == 0 ? resultado : idCliente;
                    ExisteCambios = true;
                    // The form closes only after a successful save. On failure it stays open with
                    // the data entered.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or saving is shown, and the form stays open.
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Edits the company record selected by BlConfiguracion.EIdEmpresa. CargarDatos reads it into the
 * text boxes and keeps the fields this form does not show on the same CnDatosEmpresa. Saving then
 * writes those fields back unchanged next to the edited ones. After a successful save, the name
 * and country code are copied into BlConfiguracion for the rest of the program.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Configuracion
{
    /* Datos de la empresa: razón social, RUC, direcciones y responsables */
    public partial class FormDatosEmpresa : FormMasterForm
    {
        /// <summary>
        /// Shared between load and save, so the second and third addresses, logo and extension
        /// carry over without being shown.
        /// </summary>
        private CnDatosEmpresa datosEmpresa;

        public FormDatosEmpresa()
        {
            InitializeComponent();
            CargarDatos();
        }

        private void CargarDatos()
        {
            datosEmpresa = new CnDatosEmpresa { IdDatosEmpresa = BlConfiguracion.EIdEmpresa };
            DataTable dt = datosEmpresa.getDatosEmpresa();
            if (MensajesBox.MensajeAdvertencia(dt == null || dt.Rows.Count == 0, "No se pudo obtener los datos de la empresa : " + datosEmpresa.MessageErrorConnection))
                return;
            DataRow fila = dt.Rows[0];
            textNombre.Text = fila["NombreEmpresa"] + "";
            textRuc.Text = fila["Ruc"] + "";
            textDireccion.Text = fila["DireccionPrincipal"] + "";
            textCorreo.Text = fila["CorreoElectronico"] + "";
            textPaginaWeb.Text = fila["PaginaWeb"] + "";
            textRepresentante.Text = fila["RepresentanteLegal"] + "";
            textEncargado.Text = fila["EncargadoSistema"] + "";
            textCodigoPais.Text = fila["CodigoPais"] + "";
            datosEmpresa.Direccion2 = fila["Direccion2"] + "";
            datosEmpresa.Direccion3 = fila["Direccion3"] + "";
            // A missing or non-binary logo becomes an empty array rather than null.
            datosEmpresa.Logo = fila["Logo"] as byte[] ?? new byte[0];
            datosEmpresa.Extension = fila["Extension"] + "";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textNombre.Text.Trim(), "", "Ingrese la razón social de la empresa")
                || MensajesBox.MensajeValidacion(textRuc.Text.Trim(), "", "Ingrese el RUC de la empresa"))
                return;
            datosEmpresa.NombreEmpresa = textNombre.Text.Trim();
            datosEmpresa.Ruc = textRuc.Text.Trim();
            datosEmpresa.DireccionPrincipal = textDireccion.Text.Trim();
            datosEmpresa.CorreoElectronico = textCorreo.Text.Trim();
            datosEmpresa.PaginaWeb = textPaginaWeb.Text.Trim();
            datosEmpresa.RepresentanteLegal = textRepresentante.Text.Trim();
            datosEmpresa.EncargadoSistema = textEncargado.Text.Trim();
            datosEmpresa.CodigoPais = textCodigoPais.Text.Trim();
            // The two updates short-circuit: when the first returns 0, the country code update is
            // not attempted.
            if (MensajesBox.MensajeValidacion(datosEmpresa.updateDatosEmpresa() == 0 || datosEmpresa.UpdateEmpresaCodigoPais() == 0,
                "Error al guardar los datos de la empresa : " + datosEmpresa.MessageErrorConnection))
                return;
            // BlConfiguracion is updated only after both writes succeed.
            BlConfiguracion.ENombreEmpresa = datosEmpresa.NombreEmpresa;
            BlConfiguracion.ECodigoPais = datosEmpresa.CodigoPais;
            MensajesBox.MensajeInformation("Datos de la empresa guardados");
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

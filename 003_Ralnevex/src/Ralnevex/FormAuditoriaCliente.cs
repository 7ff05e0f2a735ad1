/*
 * Shows the change history of one client. The caller sets vIdCliente, and on load GetAuditoria is
 * asked for that id and its table is bound to the grid.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex
{
    /* Historial de cambios de un cliente */
    public partial class FormAuditoriaCliente : FormMasterForm
    {
        /// <summary>
        /// This is read only in the Load handler, so it must be set before the form is shown.
        /// </summary>
        public int vIdCliente { get; set; }

        public FormAuditoriaCliente()
        {
            InitializeComponent();
        }

        private void FormAuditoriaCliente_Load(object sender, EventArgs e)
        {
            BlCliente blCliente = new BlCliente { IdCliente = vIdCliente };
            DataTable dt = blCliente.GetAuditoria();
            // On null the warning carries blCliente's connection message and the grid stays empty.
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error de Conexión : " + blCliente.MessageErrorConnection))
            {
                dataGrid.DataSource = dt;
            }
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

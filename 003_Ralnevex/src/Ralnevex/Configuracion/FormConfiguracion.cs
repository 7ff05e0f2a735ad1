/*
 * Shows and saves three sets of settings. The first is a name and value grid built by reflection
 * from the public static properties of BlConfiguracion whose names start with G, P or RRuta. The
 * second is the printer assigned to this machine. The third is the on/off state of each offline
 * option. Saving checks every parameter value first, then stores and applies only the ones that
 * changed, then writes the printer and offline states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Configuracion
{
    /* Configuración del sistema: parámetros generales (G), preferencias (P) y rutas (RRuta) de BlConfiguracion,
       impresora de la terminal y trabajo sin conexión */
    public partial class FormConfiguracion : FormMasterForm
    {
        public FormConfiguracion()
        {
            InitializeComponent();
            CargarParametros();
            CargarImpresion();
            CargarOffline();
        }

        private void CargarParametros()
        {
            // Each value is shown as invariant-culture text so it can be parsed back the same way
            // on save.
            DataTable dt = new DataTable("Parametros");
            dt.Columns.Add("Parametro");
            dt.Columns.Add("Valor");
            foreach (PropertyInfo prop in typeof(BlConfiguracion).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (prop.Name.StartsWith("G") || prop.Name.StartsWith("P") || prop.Name.StartsWith("RRuta"))
                    dt.Rows.Add(prop.Name, Convert.ToString(prop.GetValue(null), CultureInfo.InvariantCulture));
            }
            dataGridParametros.DataSource = dt;
            dataGridParametros.Columns["Parametro"].ReadOnly = true;
            dataGridParametros.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void CargarImpresion()
        {
            foreach (string impresora in PrinterSettings.InstalledPrinters)
                cbImpresora.Items.Add(impresora);
            textTerminal.Text = Environment.MachineName;
            // The printer setting is keyed by machine name. When no record exists for this
            // machine, the combo is left blank.
            DataTable dt = new BlConfiguracionImpresion { ip = textTerminal.Text }.GetConfiguracionImpresion();
            if (dt != null && dt.Rows.Count > 0)
                cbImpresora.Text = dt.Rows[0]["impresora"] + "";
        }

        private void CargarOffline()
        {
            BlConfiguracionOffline offline = new BlConfiguracionOffline();
            DataTable dt = offline.GetAllConfiguracionOffLine();
            if (MensajesBox.MensajeAdvertencia(dt == null, "Error de conexión : " + DataLayer.AccesoDatos.MensajeErrorConectionGeneral))
                return;
            dataGridOffline.DataSource = dt;
            dataGridOffline.Columns["id_configuracion_offline"].Visible = false;
            dataGridOffline.Columns["descripcion"].ReadOnly = true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            dataGridParametros.EndEdit();
            dataGridOffline.EndEdit();
            // All rows are parsed before anything is stored. A single bad value returns with no
            // parameter saved, and unchanged values never reach GuardarParametro.
            var cambios = new Dictionary<PropertyInfo, object>();
            foreach (DataRow fila in ((DataTable)dataGridParametros.DataSource).Rows)
            {
                PropertyInfo prop = typeof(BlConfiguracion).GetProperty(fila["Parametro"].ToString());
                try
                {
                    // Invariant culture means "0.18" parses as 0.18 on any machine, whatever its
                    // decimal separator.
                    object valor = Convert.ChangeType(fila["Valor"].ToString(), prop.PropertyType, CultureInfo.InvariantCulture);
                    if (!Equals(valor, prop.GetValue(null)))
                        cambios[prop] = valor;
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MensajesBox.MensajeValidacion(true, "Valor no válido para " + prop.Name);
                    return;
                }
            }
            foreach (var cambio in cambios)
            {
                if (MensajesBox.MensajeValidacion(BlConfiguracion.GuardarParametro(cambio.Key.Name, Convert.ToString(cambio.Value, CultureInfo.InvariantCulture)), 0,
                    "Error al guardar " + cambio.Key.Name))
                    return;
                // The static property is updated only after its save succeeds, so the running
                // program matches what was stored. A failure stops here, and parameters processed
                // earlier in the loop stay applied.
                cambio.Key.SetValue(null, cambio.Value);
            }

            // With a printer chosen, the machine's record is updated if it exists and added
            // otherwise; a blank choice leaves it untouched.
            if (cbImpresora.Text.Trim() != "")
            {
                BlConfiguracionImpresion impresion = new BlConfiguracionImpresion { ip = textTerminal.Text.Trim(), impresora = cbImpresora.Text.Trim() };
                DataTable dt = impresion.GetConfiguracionImpresion();
                if (dt != null && dt.Rows.Count > 0)
                    impresion.UpdateConfiguracionImpresion();
                else
                    impresion.AddConfiguracionImpresion();
            }

            if (dataGridOffline.DataSource is DataTable offline)
            {
                // Every offline option is written with its current state, whether it changed or
                // not.
                foreach (DataRow fila in offline.Rows)
                    new BlConfiguracionOffline { id_configuracion_offline = (int)fila["id_configuracion_offline"], estado = (bool)fila["estado"] }.UpdateEstadoConfiguracionOffline();
            }
            MensajesBox.MensajeInformation("Configuración guardada");
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

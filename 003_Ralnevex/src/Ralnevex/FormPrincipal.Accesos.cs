using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using Ralnevex.UtilForm;

namespace Ralnevex
{
    /* Accesos del menú por usuario, avisos al iniciar y salida del sistema */
    public partial class FormPrincipal : RibbonForm
    {
        /// <summary>
        /// Oculta las pestañas y botones de la cinta (también la barra rápida y el menú del sistema)
        /// antes de mostrar los que el usuario tiene permitidos
        /// </summary>
        private void SetControlOcultar(RibbonControl ribbon)
        {
            foreach (BaseItem item in ItemsMenu(ribbon))
            {
                if (item is ButtonItem && !(item is ApplicationButton))
                    item.Visible = false;
            }
        }

        /// <summary>
        /// Muestra u oculta la pestaña, barra o botón de la cinta cuyo Name es el nombre del menú
        /// </summary>
        private void SetAccesosRaiz(string nombreMenu, bool visible)
        {
            foreach (BaseItem item in ItemsMenu(ribbonControlMenu))
            {
                if (item.Name == nombreMenu)
                    item.Visible = visible;
            }
            foreach (Control control in ribbonControlMenu.Controls.Find(nombreMenu, true))
                control.Visible = visible;
        }

        public static IEnumerable<BaseItem> ItemsMenu(RibbonControl ribbon)
        {
            List<BaseItem> items = new List<BaseItem>();
            AgregarItems(items, ribbon.Items);
            AgregarItems(items, ribbon.QuickToolbarItems);
            foreach (Control panel in ribbon.Controls)
            {
                foreach (Control bar in panel.Controls)
                {
                    if (bar is RibbonBar)
                        AgregarItems(items, ((RibbonBar)bar).Items);
                }
            }
            return items;
        }

        private static void AgregarItems(List<BaseItem> items, SubItemsCollection subItems)
        {
            foreach (BaseItem item in subItems)
            {
                items.Add(item);
                AgregarItems(items, item.SubItems);
            }
        }

        private void ShowLoadAlert()
        {
            MostrarAvisosDelDia();
        }

        /// <summary>
        /// Avisos del día al iniciar: agenda de hoy, próximos recordatorios, ventas y letras vencidas, órdenes por entregar
        /// </summary>
        public static void MostrarAvisosDelDia()
        {
            try
            {
                BlAgenda agenda = new BlAgenda();
                StringBuilder avisos = new StringBuilder();
                AgregarAvisos(avisos, "AVISOS DE HOY", agenda.GetAvisosHoy());
                AgregarAvisos(avisos, "RECORDATORIOS", agenda.GetRecordatorios());
                AgregarAvisos(avisos, "VENTAS VENCIDAS", agenda.GetVentasVencidas());
                AgregarAvisos(avisos, "LETRAS VENCIDAS", agenda.GetLetrasVencidas());
                AgregarAvisos(avisos, "ORDENES POR ENTREGAR", agenda.GetOrdenesPorEntregar());
                if (avisos.Length > 0)
                    MensajesBox.MensajeInformation(avisos.ToString().TrimEnd());
            }
            catch (Exception ex)
            {
                MensajesBox.MensajeError("Error en la aplicación: " + ex.Message);
            }
        }

        private static void AgregarAvisos(StringBuilder avisos, string titulo, DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
                return;
            avisos.AppendLine(titulo + " (" + dt.Rows.Count + ")");
            for (int i = 0; i < dt.Rows.Count && i < 10; i++)
                avisos.AppendLine("   " + dt.Rows[i]["Aviso"]);
            if (dt.Rows.Count > 10)
                avisos.AppendLine("   ...");
            avisos.AppendLine();
        }

        private void buttonItem13_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

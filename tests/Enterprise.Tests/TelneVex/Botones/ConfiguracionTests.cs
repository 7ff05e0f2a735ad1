/*
 * Tests configuration screens opened from the ribbon. Optometrist assignment is toggled in a bound
 * grid and checked through the business layer. The master key changes only when the current one is
 * typed correctly and is put back afterwards. A WhatsApp template is validated, created, edited
 * and removed. The printer and offline buttons must open the system settings form. The two helpers
 * find a grid row by a column's text value, in the bound table or among the grid's rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.Configuracion;
using TelneVex.Configuracion;
using Xunit;
using static Enterprise.Tests.Ralnevex.Reportes.Reporte;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex.Botones
{
    // Configuración: optometrists of a warehouse, the master key, the WhatsApp templates, printing and offline settings.
    public class ConfiguracionTests
    {
        /// <summary>
        /// Compares string forms so an int id matches the column value whatever its type; Single
        /// requires exactly one match.
        /// </summary>
        private static DataRow Fila(Form form, string columna, object valor) =>
            ((DataTable)Ui.Control<DataGridView>(form, "dataGrid").DataSource).Rows.Cast<DataRow>().Single(r => r[columna] + "" == valor + "");

        private static void Elegir(Form form, string columna, object valor)
        {
            var grid = Ui.Control<DataGridView>(form, "dataGrid");
            // Setting CurrentCell selects the row that Modificar and Anular work on in the
            // template test.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[columna].Value + "" == valor + "").Cells[columna];
        }

        [Fact]
        public void AsignaYQuitaOptometrosDelAlmacen()
        {
            using (var ui = new Ui())
            {
                string apellido = Unico(8);
                int ana = Nuevo($"INSERT INTO especialista (nombres, apellidos) VALUES ('ANA', '{apellido}') RETURNING idespecialista");
                int luis = Nuevo($"INSERT INTO especialista (nombres, apellidos) VALUES ('LUIS', '{apellido}') RETURNING idespecialista");
                // LUIS starts assigned to establishment 001 and ANA does not; saving swaps them.
                Sql($"INSERT INTO especialistaalmacen VALUES ('001', {luis}) RETURNING 1");
                var form = Boton.Pulsar<FormEspecialistaAlmacen>(ui, "bItemOptometroAlmacen");
                Assert.Equal(true, Fila(form, "IdEspecialista", luis)["Asignado"]);
                Fila(form, "IdEspecialista", ana)["Asignado"] = true;
                Fila(form, "IdEspecialista", luis)["Asignado"] = false;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Optómetros del almacén guardados" }, ui.Mensajes);
                var enTienda = Columna(new BlEspecialista { CodEstablecimiento = "001" }.GetAllEspecilistas(), "IdEspecialista");
                Assert.Contains(ana + "", enTienda);
                Assert.DoesNotContain(luis + "", enTienda);
            }
        }

        [Fact]
        public void CambiaLaClaveMaestraSoloConLaActual()
        {
            using (var ui = new Ui())
            {
                // The current key is the newest row by date, then by id.
                string vigente = Sql("SELECT clave FROM clavemaestra ORDER BY fecha DESC, idmaestra DESC LIMIT 1").Rows[0][0] + "";
                string nueva = Unico(6);
                try
                {
                    var form = Boton.Pulsar<FormClaveMaestra>(ui, "bItemMaestro");
                    // A wrong current key must leave the new key unsaved.
                    Ui.Control<TextBox>(form, "textActual").Text = "X" + vigente;
                    Ui.Control<TextBox>(form, "textNueva").Text = Ui.Control<TextBox>(form, "textConfirmar").Text = nueva;
                    Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                    Assert.Equal(0, new BlClaveMaestra { clave = nueva, fecha = DateTime.Now }.sp_buscar_maestra_por_clave_fecha().Rows.Count);

                    Ui.Control<TextBox>(form, "textActual").Text = vigente;
                    Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);

                    Assert.Equal(new[] { "La clave maestra actual no es correcta", "Clave maestra actualizada" }, ui.Mensajes);
                    Assert.Equal(1, new BlClaveMaestra { clave = nueva, fecha = DateTime.Now }.sp_buscar_maestra_por_clave_fecha().Rows.Count);
                }
                finally
                {
                    // Saves the previous key back even when an assertion failed.
                    new BlClaveMaestra { clave = vigente }.sp_guardar_clave_maestra();
                }
            }
        }

        [Fact]
        public void CreaModificaYEliminaUnaPlantillaDeWhatsApp()
        {
            using (var ui = new Ui())
            {
                string texto = "Hola [CLIENTE], saldo " + Unico(8);
                var form = Boton.Pulsar<FormMensajesWhatsApp>(ui, "bItemMensajesWhatsApp");
                // Saving empty first gives "Escriba el mensaje", checked at the end as the first
                // message.
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                // Index 2 is the PENDIENTE DE PAGO type, which the query below reads as tipo 3.
                Ui.Control<ComboBox>(form, "cbTipo").SelectedIndex = 2;
                Ui.Control<TextBox>(form, "textMensaje").Text = texto;
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                Assert.Equal("PENDIENTE DE PAGO", Fila(form, "mensaje", texto)["TipoMensaje"]);

                Elegir(form, "mensaje", texto);
                form.Modificar();
                Ui.Control<TextBox>(form, "textMensaje").Text = texto + " [SALDO]";
                Ui.Llamar(form, "btnGuardar_Click", null, EventArgs.Empty);
                Assert.Contains(texto + " [SALDO]", Columna(new BlMensaje { tipo = 3 }.GetMensajesTipo(), "mensaje"));

                Elegir(form, "mensaje", texto + " [SALDO]");
                // The edited template must disappear from the full list.
                form.Anular();
                Assert.DoesNotContain(texto + " [SALDO]", Columna(new BlMensaje().GetAllMensajes(), "mensaje"));
                Assert.Equal("Escriba el mensaje", ui.Mensajes[0]);
            }
        }

        [Fact]
        public void ImpresionYModoOfflineAbrenLaConfiguracionDelSistema()
        {
            // Both buttons must open the same FormConfiguracion.
            using (var ui = new Ui())
            {
                Assert.NotNull(Boton.Pulsar<FormConfiguracion>(ui, "bItemConfiguracionImpresora"));
                Assert.NotNull(Boton.Pulsar<FormConfiguracion>(ui, "bItemOffline"));
            }
        }
    }
}

/*
 * Exercises the document-numbering maintenance form by adding a series, changing its issued count
 * and then deleting it, checking documentocorrelativo directly after each step. Editar fills the
 * document, warehouse, series and count fields and presses save. Seleccionar makes the series'
 * grid row current, and Modificar and Anular act on that row. Emitidos reads the stored count
 * back. Each test calls Nuevo or Modificar on the form before filling the fields and saving.
 */
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Configuracion;
using Xunit;
using static Enterprise.Tests.Ralnevex.Configuracion.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Configuracion
{
    public class FormMantCorrelativoDocTests
    {
        private static void Editar(FormMantCorrelativoDoc form, string documento, string serie, string emitidos)
        {
            var cbDocumento = Ui.Control<ComboBoxEx>(form, "cbDocumento");
            var cbAlmacen = Ui.Control<ComboBoxEx>(form, "cbAlmacen");
            cbDocumento.SelectedIndex = cbDocumento.FindStringExact(documento);
            // The warehouse is matched by its shown name. FindStringExact returns -1 when no item
            // matches, and setting SelectedIndex to -1 leaves the combo with no selection.
            cbAlmacen.SelectedIndex = cbAlmacen.FindStringExact("PRINCIPAL");
            Ui.Control<TextBoxX>(form, "textSerie").Text = serie;
            Ui.Control<TextBoxX>(form, "textEmitidos").Text = emitidos;
            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
        }

        private static void Seleccionar(FormMantCorrelativoDoc form, string serie)
        {
            var grid = Ui.Control<DataGridViewX>(form, "dataGrid");
            // Single throws if the series is missing from the grid or listed twice, so a save that
            // did not reach the grid stops the test here.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["SerieActual"].Value + "" == serie).Cells["SerieActual"];
        }

        /// <summary>
        /// SingleOrDefault gives null once the row is gone, which is how the delete is checked. The
        /// fixed document and warehouse codes in the filter mean only series saved under those
        /// codes are found.
        /// </summary>
        private static object Emitidos(string serie) =>
            Sql($"SELECT emitidos FROM documentocorrelativo WHERE coddocumento = '03' AND codalmacen = '001' AND serieactual = '{serie}'")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0]).SingleOrDefault();

        [Fact]
        public void RegistraModificaYEliminaUnCorrelativo()
        {
            string serie = Unico("Z", 3);
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantCorrelativoDoc());
                form.Nuevo();
                Editar(form, "BOLETA DE VENTA", serie, "15");
                Assert.Equal(15, Emitidos(serie));

                Seleccionar(form, serie);
                form.Modificar();
                Ui.Control<TextBoxX>(form, "textEmitidos").Text = "16";
                Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
                Assert.Equal(16, Emitidos(serie));

                Seleccionar(form, serie);
                form.Anular();
                Assert.Null(Emitidos(serie));
                // The expected array holds only the delete confirmation, so adding and modifying
                // must show no message at all.
                Assert.Equal(new[] { "Desea eliminar el correlativo seleccionado?" }, ui.Mensajes);
            }
        }

        [Fact]
        public void SinSerieNoGuarda()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormMantCorrelativoDoc());
                form.Nuevo();
                Editar(form, "BOLETA DE VENTA", "", "1");
                Assert.Equal(new[] { "Ingrese la serie" }, ui.Mensajes);
            }
        }
    }
}

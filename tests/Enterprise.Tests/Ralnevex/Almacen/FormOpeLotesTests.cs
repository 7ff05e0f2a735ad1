/*
 * Tests the lot screen. Its toolbar buttons are ToolStripButtons and its save button is a ButtonX,
 * so each kind gets its own helper. One test saves two lots, finds them by their shared name
 * prefix, and then reopens one to close it. The other checks that a blank name is refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormOpeLotesTests : PantallaAlmacen
    {
        /// <summary>
        /// Toolbar buttons are clicked through ToolStripButton, unlike Clic, which handles ButtonX.
        /// </summary>
        private static void Barra(Form form, string boton) => Ui.Control<ToolStripButton>(form, boton).PerformClick();

        private static void Guardar(Form form, string nombre, string descripcion)
        {
            Ui.Control<TextBoxX>(form, "textNombre").Text = nombre;
            Ui.Control<TextBoxX>(form, "textDescripcion").Text = descripcion;
            Clic(form, "btnGuardar");
        }

        [Fact]
        public void GuardaLotesLosListaYModificaUno()
        {
            // Eight hex characters of a Guid give a prefix that filters the list down to this
            // test's lots.
            string lote = "LOTE " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = ui.Abrir(new FormOpeLotes());
            Guardar(form, lote + " A", "PRIMERA COMPRA");
            // bNuevo comes between the two saves, and the grid later lists two lots, so the second
            // save created a new lot.
            Barra(form, "bNuevo");
            Guardar(form, lote + " B", "SEGUNDA COMPRA");
            Ui.Control<TextBoxX>(form, "textBuscar").Text = lote;
            Barra(form, "bMostrar");
            // The lots are listed in the order A then B.
            Assert.Equal(new[] { lote + " A", lote + " B" }, Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NombreLote"].Value + "").ToArray());

            Assert.True(Elegir(form, "NombreLote", lote + " A"));
            // The chosen lot is reopened for editing, and clearing checkAbierto closes it on save.
            Barra(form, "bModificar");
            Ui.Control<CheckBox>(form, "checkAbierto").Checked = false;
            Guardar(form, lote + " A", "PRIMERA COMPRA, CERRADO");

            // The closed lot is stored with estadolote C, while mostrarenventa keeps S.
            Assert.Equal("PRIMERA COMPRA, CERRADO C S", Sql($"SELECT descripcion || ' ' || estadolote || ' ' || mostrarenventa FROM lote WHERE nombrelote = '{lote} A'").Rows[0][0]);
            // Each of the three saves, including the edit, gives a message naming the lot.
            Assert.Equal(3, ui.Mensajes.Count(m => m.StartsWith("Se guardó el lote " + lote)));
        }

        [Fact]
        public void SinNombreNoGuardaElLote()
        {
            object antes = Sql("SELECT count(*) FROM lote").Rows[0][0];
            var form = ui.Abrir(new FormOpeLotes());
            // A name made of one space counts as no name.
            Guardar(form, " ", "SIN NOMBRE");

            Assert.Equal(new[] { "Ingrese el nombre del lote" }, ui.Mensajes);
            Assert.Equal(antes, Sql("SELECT count(*) FROM lote").Rows[0][0]);
        }
    }
}

/*
 * Checks the prices, descriptions and ids that FormBuscarLunas settles on for a prescription
 * table. Each test sets the form's vOjo and dtGraduacion and passes a lambda through AlAbrir that
 * ticks supplement options and calls btnSeleccionar_Click. It then picks a lens through Elegir and
 * asserts the selected values, ending with no collected messages.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelneVex.Gestion.Venta.Lunas;
using Xunit;

namespace Enterprise.Tests.TelneVex
{
    public class FormBuscarLunasTests
    {
        // far vision: right eye +6.50 -4.50, left eye +1.00 -2.50
        private static DataTable Graduacion(string cilindroOi = "-2.50", string esferaOd = "+6.50")
        {
            DataTable dt = new DataTable();
            // Columns are added without a type, so each cell keeps the signed string exactly as
            // passed, such as "+6.50".
            foreach (string columna in new[] { "EsfericoOdLejos", "CilindroOdLejos", "EsfericoOiLejos", "CilindroOiLejos" })
                dt.Columns.Add(columna);
            // The single row follows column order: right sphere, right cylinder, left sphere, left
            // cylinder. Only the right sphere and left cylinder vary between tests.
            dt.Rows.Add(esferaOd, "-4.50", "+1.00", cilindroOi);
            return dt;
        }

        // the lens of the shipped catalogue (lunas.json) chosen with a double click
        private static void Elegir(FormBuscarLunas form, string descripcion)
        {
            Ui.Control<TextBox>(form, "txtBuscar").Text = descripcion;
            // Cell (0, 0) targets the first grid row, so the test relies on the typed description
            // putting the wanted lens there.
            Ui.Llamar(form, "dgvLunas_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
        }

        /// <summary>
        /// The theory runs a 6.50 right sphere with both signs and expects 404 each time, so the
        /// sphere surcharge depends only on magnitude.
        /// </summary>
        [Theory]
        [InlineData("+6.50")]
        [InlineData("-6.50")]
        public void PrecioDeUnaLunaPratsYDeUnaNacionalConSusSuplementos(string esferaOd)
        {
            using (var ui = new Ui())
            {
                // vOjo 1 prices from the right-eye columns, where the 6.50 sphere and the -4.50
                // cylinder each fall in a surcharged band.
                var prats = ui.Abrir(new FormBuscarLunas { vOjo = 1, dtGraduacion = Graduacion(esferaOd: esferaOd) });
                ui.AlAbrir<FormSuplementosPrats>(f =>
                {
                    Ui.Control<RadioButton>(f, "rbFas").Checked = true;
                    Ui.Control<CheckBox>(f, "chkPrisma").Checked = true;
                    Ui.Llamar(f, "btnSeleccionar_Click", null, EventArgs.Empty);
                });
                Elegir(prats, "PRATS MONOFOCAL TALLADO");
                // 180 + 2 x 52 (sphere from 6.25, either sign, and cylinder 4.25 to 6) + FAS 80 + prism 40
                Assert.Equal(404, prats.precioSeleccionado);
                Assert.Equal("PRATS MONOFOCAL TALLADO 1.50 BLANCO (FAS  PRISMA HASTA 10D )", prats.descripcionSeleccionado);

                // vOjo 2 reads the left eye, +1.00 -2.50, so the right eye's 6.50 sphere adds
                // nothing here.
                var nacional = ui.Abrir(new FormBuscarLunas { vOjo = 2, dtGraduacion = Graduacion() });
                ui.AlAbrir<FormSuplementosNacionales>(f =>
                {
                    Ui.Control<CheckBox>(f, "chkReduccionDiametro").Checked = true;
                    Ui.Llamar(f, "btnSeleccionar_Click", null, EventArgs.Empty);
                });
                Elegir(nacional, "RESINA BLANCA");
                // 60 + 18 (cylinder 2.25 to 4) + diameter reduction 15
                Assert.Equal(93, nacional.precioSeleccionado);
                Assert.Equal(5, nacional.idSeleccionado);
                Assert.Empty(ui.Mensajes);
            }
        }
    

        [Fact]
        public void ElOjoIzquierdoSePreciaConSusPropiasMedidasYLaLunaDeStockUnaVez()
        {
            using (var ui = new Ui())
            {
                // Left cylinder -1.00 lies below both surcharge bands, so only the base price and
                // FAS remain.
                var tallada = ui.Abrir(new FormBuscarLunas { vOjo = 2, dtGraduacion = Graduacion("-1.00") });
                ui.AlAbrir<FormSuplementosPrats>(f =>
                {
                    Ui.Control<RadioButton>(f, "rbFas").Checked = true;
                    Ui.Llamar(f, "btnSeleccionar_Click", null, EventArgs.Empty);
                });
                Elegir(tallada, "PRATS MONOFOCAL TALLADO");
                // left eye +1.00 -1.00: 180 + FAS 80, no surcharge for sphere or cylinder
                Assert.Equal(260, tallada.precioSeleccionado);

                // No AlAbrir lambda is given for the stock lens, and its expected 90 carries no
                // FAS or band surcharge.
                var stock = ui.Abrir(new FormBuscarLunas { vOjo = 2, dtGraduacion = Graduacion("-1.00") });
                Elegir(stock, "PRATS MONOFOCAL STOCK");
                Assert.Equal(90, stock.precioSeleccionado);
                Assert.Empty(ui.Mensajes);
            }
        }
    }
}

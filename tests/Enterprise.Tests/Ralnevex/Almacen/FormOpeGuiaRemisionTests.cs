/*
 * Tests the screen that attaches a transport guide to a goods issue and prints it. The issue is
 * made through Datos, then picked on the screen by its movement code. Series, number and arrival
 * place are typed, then saved. The guide is checked in the movement row, the grid and the report
 * data.
 */
using System;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Almacen;
using Xunit;
using static Enterprise.Tests.Ralnevex.Almacen.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    public class FormOpeGuiaRemisionTests : PantallaAlmacen
    {
        [Fact]
        public void RegistraLaGuiaDeUnaSalidaYLaImprime()
        {
            // A random six-digit number gives each run a different guide number.
            string luna = Producto("LUNA"), obs = "TRASLADO " + Guid.NewGuid(), nro = new Random().Next(100000, 999999) + "";
            Ingreso(luna, 5, 3);
            Salida(luna, 2, obs);
            // The issue's movement code is looked up by its Guid observation so that the combo can
            // select it.
            string salida = Sql($"SELECT codigomovimiento FROM movimiento WHERE observacion = '{obs}'").Rows[0][0] + "";
            var form = ui.Abrir(new FormOpeGuiaRemision());
            Ui.Control<ComboBoxEx>(form, "cbMovimiento").SelectedValue = salida;
            Ui.Control<TextBoxX>(form, "textSerie").Text = "T001";
            Ui.Control<TextBoxX>(form, "textNro").Text = nro;
            Ui.Control<TextBoxX>(form, "textLlegada").Text = "CALLE MERCADERES 200, AREQUIPA";
            Clic(form, "btnGuardar");

            Assert.Equal(new[] { "Se registró la guía de remisión T001-" + nro }, ui.Mensajes);
            // Series and number are stored on the issue's own movement row.
            Assert.Equal("T001 " + nro, Sql($"SELECT serieguia || ' ' || nroguia FROM movimiento WHERE codigomovimiento = '{salida}'").Rows[0][0]);
            // The grid shows the guide as series and number joined by a hyphen.
            Assert.True(Elegir(form, "Guia", "T001-" + nro));
            var vista = Assert.Single(Abrir(() => Clic(form, "btnImprimir")));
            Assert.Equal(new[] { luna }, Columna(vista.Datos["Origen"], "CodigoProducto"));
            // The printed data uses the same joined form.
            Assert.Equal("T001-" + nro, vista.Datos["Origen"].Rows[0]["Guia"]);
            // The arrival place typed on the screen is printed as DestOri.
            Assert.Equal("CALLE MERCADERES 200, AREQUIPA", vista.Datos["Origen"].Rows[0]["DestOri"]);
        }

        [Fact]
        public void SinSerieYNumeroNoRegistraLaGuia()
        {
            // The guide count before and after shows that nothing was stored.
            object antes = Sql("SELECT count(*) FROM guiaremision").Rows[0][0];
            // An issue is made first so the screen has a movement to offer; the refusal still
            // comes from the empty series and number.
            Salida(Producto("LUNA"), 1, "SALIDA");
            var form = ui.Abrir(new FormOpeGuiaRemision());
            Clic(form, "btnGuardar");

            Assert.Equal(new[] { "Ingrese la serie y el número de la guía" }, ui.Mensajes);
            Assert.Equal(antes, Sql("SELECT count(*) FROM guiaremision").Rows[0][0]);
        }
    }
}

/*
 * Tests the form that searches closed petty cash boxes and prints a closing again. The test first
 * opens and closes a box through the business layer, then drives the form the way a user would.
 * Each test searches one random day, so the grid should list only closings made on that day. The
 * print test checks the report name and header texts that come out of Abrir, and the second test
 * checks the refusal when no closing is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Finanzas;
using Xunit;
using static Enterprise.Tests.Ralnevex.Finanzas.Datos;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Cierres de caja Chica: a cash box opened and closed on a day, found and its closing printed again.
    public class FormBuscarCajaChicaTests : IDisposable
    {
        private readonly Ui ui = new Ui();
        /// <summary>
        /// A random offset of 0 to 2999 days from 1 January 2031 picks a day between 2031 and early
        /// 2039, so closings left by other runs are unlikely to fall on it.
        /// </summary>
        private readonly DateTime dia = new DateTime(2031, 1, 1).AddDays(new Random().Next(3000));

        public void Dispose() => ui.Dispose();

        /// <summary>
        /// Both ends of the range are set to the same day before clicking, so the search covers
        /// that single day.
        /// </summary>
        private FormBuscarCajaChica Buscar()
        {
            var form = ui.Abrir(new FormBuscarCajaChica());
            Ui.Control<DateTimePicker>(form, "dtpDesde").Value = dia;
            Ui.Control<DateTimePicker>(form, "dtpHasta").Value = dia;
            Ui.Control<ButtonX>(form, "btnBuscar").PerformClick();
            return form;
        }

        [Fact]
        public void EncuentraElCierreYLoReimprime()
        {
            // Opening is at 08:00 on dia and closing is later moved to 20:00, so both fall inside
            // the searched day.
            var caja = new BlCajaChica { ObservacionAbrir = "", ObservacionCierre = "", FechaApertura = dia.AddHours(8), FechaCierre = dia.AddHours(8),
                MontoApertura = 150, EstadoCierre = "A", Estado = "H", TipoCambio = 1, IdUsuario = 1, FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now, IdCajaBanco = 1 };
            // The returned id is the value the grid row and the report header must show.
            int id = caja.AperturarCajaChica(new List<BlMoneda>());
            caja.FechaCierre = dia.AddHours(20);
            caja.MontoEfectivo = 150;
            // The closing must report 1 before the form is searched.
            Assert.Equal(1, caja.CerrarCajaChica());

            var form = Buscar();
            Assert.Equal(new[] { id + "" }, Valores(Ui.Control<DataGridViewX>(form, "dataGrid"), "IdCajaChica"));
            // The click runs inside Abrir, which must yield exactly one result. Its Reporte and
            // Parametros are checked next.
            var vista = Abrir(() => Ui.Control<ButtonX>(form, "btnImprimir").PerformClick()).Single();

            Assert.Equal("RlCierreCajaDet", vista.Reporte);
            // The code is padded to eight digits, so an id of 42 would read "CODIGO DE CIERRE :
            // 00000042".
            Assert.Equal("CODIGO DE CIERRE : " + id.ToString("00000000"), vista.Parametros["IdCierre"]);
            Assert.Equal("ESTADO : CERRADO", vista.Parametros["Estado"]);
        }

        [Fact]
        public void SinCierreElegidoNoImprime()
        {
            // Nothing is created for this day and no row is chosen, so printing must answer only
            // with the selection message.
            var form = Buscar();

            Ui.Control<ButtonX>(form, "btnImprimir").PerformClick();

            Assert.Equal(new[] { "Seleccione el cierre a imprimir" }, ui.Mensajes);
        }
    }
}

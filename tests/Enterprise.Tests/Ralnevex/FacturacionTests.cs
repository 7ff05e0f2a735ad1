/*
 * Builds a fully paid two-item sale, an invoice for it and a credit note against that invoice
 * directly in the database. It then calls ClassFacturacionElectronica to send both, and checks the
 * replies and what was stored. The session values set first cover tax rate, warehouse, till and
 * responsible person. The invoice call runs inside Abrir, which collects the reports shown
 * meanwhile, so the printed data can be checked. Afterwards the invoice row must hold a state, an
 * external id, a URL and a hash. The note must hold its own state, external id and PDF link.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.ClassLib;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex
{
    // An invoice and its credit note sent from the screens' thread to the e-invoicing stand-in.
    public class FacturacionTests
    {
        [Fact]
        public void EnviaUnaFacturaYSuNotaDeCreditoYGuardaLasRespuestas()
        {
            Entorno.Preparar();
            // Milliseconds since year 1, modulo 10,000,000, give a number of at most seven digits;
            // for example, 63,845,012,345,678 gives 2345678. The same value serves as the sale
            // suffix and the document number. It repeats only every 10,000 seconds, about 2.8
            // hours.
            string n = (DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond % 10000000).ToString();
            string venta = "FE" + n, hoy = DateTime.Today.ToString("yyyy-MM-dd");
            BlConfiguracion.GIgv = 0.18;
            BlConfiguracion.CCodigoAlmacen = "001";
            BlConfiguracion.CNombreCaja = "CAJA 1";
            BlConfiguracion.CResponsable = "ADMIN";
            int cliente = Convert.ToInt32(Sql("INSERT INTO cliente (nombres, ruc, tipo, direccion, estado, fecharegistro) VALUES ('OPTICA LUNA SAC', '20512345678', '1', 'AV. LIMA 123', 'H', now()) RETURNING idcliente").Rows[0][0]);
            // The amounts agree: 1 × 177 + 2 × 29.5 = 177 + 59 = 236, which is the sale total, and
            // the single cash payment covers it.
            Sql($"INSERT INTO venta (codigoventa, fechaventa, total, condicionpago) VALUES ('{venta}', now(), 236, 1); " +
                $"INSERT INTO detalleventa (codigoventa, codigoproducto, descripcion, cantidad, pventa, importe) VALUES " +
                $"('{venta}', 'P001', 'MONTURA ACETATO', 1, 177, 177), ('{venta}', 'P002', 'ESTUCHE', 2, 29.5, 59); " +
                $"INSERT INTO cobroventa (idventa, monto, mediopago, fecharegistro) SELECT idventa, 236, 'EFECTIVO', now() FROM venta WHERE codigoventa = '{venta}' RETURNING 1");
            // The invoice id is kept for the credit note's idfactura column and for the final
            // checks.
            int factura = Convert.ToInt32(Sql("INSERT INTO facturaventa (codventa, coddocumento, nombredocumento, serie, nro, codestablecimiento, idclientefacturado, total) " +
                $"VALUES ('{venta}', '01', 'FACTURA ELECTRONICA', 'F001', '{n}', '001', {cliente}, 236) RETURNING idfactura").Rows[0][0]);
            Sql($"INSERT INTO notacredito (codnotacredito, coddocumento, seriedoc, nrodoc, idcliente, monto, idtiponotacredito, glosa, codigoventa, idfactura) " +
                $"VALUES ('NCT{n}', '07', 'FC01', '{n}', {cliente}, 236, 1, 'ANULACION', '{venta}', {factura}) RETURNING 1");

            using (var ui = new Ui())
            using (ui.Abrir(new Form()))
            {
                string respuesta = null;
                // Assert.Single requires exactly one report to be shown during the invoice call.
                // Its single data table must list the two item descriptions in insertion order.
                var impreso = Assert.Single(Abrir(() => respuesta = ClassFacturacionElectronica.FacturacionGravada(venta, "01", "OPTICA LUNA SAC", "F001", n,
                    cliente, hoy, true, new BlFacturaVenta())));
                Assert.Equal("Registrado", respuesta);
                Assert.Equal(new[] { "MONTURA ACETATO", "ESTUCHE" }, Columna(impreso.Datos.Values.Single(), "Descripcion"));

                // The credit note is sent with no report expected, and like the invoice it must
                // answer "Registrado".
                Assert.Equal("Registrado", ClassFacturacionElectronica.CreditoDebito(venta, factura, "FC01", n, hoy, true, "ANULACION DE LA OPERACION",
                    "OPTICA LUNA SAC", "NCT" + n));
                Assert.Empty(ui.Mensajes);
            }

            DataRow f = Sql($"SELECT estadoweb, external_id, url, hash FROM facturaventa WHERE idfactura = {factura}").Rows[0];
            Assert.Equal("Registrado", f["estadoweb"]);
            Assert.All(new[] { f["external_id"], f["url"], f["hash"] }, v => Assert.NotEqual("", v + ""));
            DataRow nota = Sql($"SELECT estadonota, external_id, link_pdf FROM notacredito WHERE codnotacredito = 'NCT{n}'").Rows[0];
            Assert.Equal("ENVIADA", nota["estadonota"]);
            // The note's external id must differ from the invoice's, so the two replies are stored
            // separately.
            Assert.NotEqual(f["external_id"] + "", nota["external_id"] + "");
            Assert.Contains("http", nota["link_pdf"] + "");
        }
    }
}

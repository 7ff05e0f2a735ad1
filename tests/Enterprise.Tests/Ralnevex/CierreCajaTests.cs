/*
 * Drives the cash-close e-mail end to end. It seeds an employee, an open petty-cash box and one
 * cash expense, then calls EnviarCorreoCierre with the send dialog confirmed automatically. The
 * box id returned by the insert feeds both the call and the expected PDF name. The report folder
 * set in BlConfiguracion is where that PDF is looked for afterwards, and the matching mail is then
 * picked out of the saved .eml files by its attachment content.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using BusinessLayer;
using DevComponents.DotNetBar;
using Ralnevex.ClassLib;
using Ralnevex.UtilForm;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex
{
    public class CierreCajaTests
    {
        [Fact]
        public void EnviaPorCorreoElCierreDeCajaEnPdf()
        {
            Entorno.Preparar();
            // A fresh folder per run keeps earlier PDFs out of the way; the trailing separator
            // matters because the PDF path below is built by plain string concatenation.
            string carpeta = Path.Combine(Path.GetTempPath(), "cierre-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            BlConfiguracion.RRutaTemporal = carpeta;
            BlConfiguracion.CCodigoAlmacen = "001";
            BlConfiguracion.CNombreAlmacen = "PRINCIPAL";
            BlConfiguracion.ENombreEmpresa = "EMPRESA SAC";
            BlConfiguracion.GContenidoMsjCierre = "Cierre de caja del establecimiento";
            BlConfiguracion.RIsTelneVex = false;
            string cajero = Sql("INSERT INTO empleado (nombres, apellidos) VALUES ('LUIS', 'PEREZ') RETURNING idempleado").Rows[0][0] + "";
            int id = Convert.ToInt32(Sql("INSERT INTO cajachica (idcajabanco, nombrecaja, idempleado, fechaapertura, montoapertura, montoefectivo, estadocierre) " +
                $"VALUES (1, 'CAJA 1', {cajero}, '2024-06-07 08:00', 200, 0, 'A') RETURNING idcajachica").Rows[0][0]);
            Sql("INSERT INTO operaciones (idcajachica, tipo, codigotipooperacion, tipooperacion, concepto, monto, formapago, fechaoperacion) VALUES " +
                $"({id}, 'EGRESO', '03', 'PAGO SERVICIOS', 'PAGO AGUA', 45, 'EFECTIVO', '2024-06-07 13:00') RETURNING 1");

            using (var ui = new Ui())
            {
                // Registered before the call, so the send dialog is confirmed as soon as it opens.
                ui.AlAbrir<FormSendMail>(f => Ui.Control<ButtonX>(f, "buttonEnviar").PerformClick());
                new ClaseGenerica().EnviarCorreoCierre(id, "7", "6", "2024", "001", new DateTime(2024, 6, 7, 8, 0, 0), "PRINCIPAL");
                Assert.Equal(new[] { "Correo enviado correctamente" }, ui.Mensajes);
            }

            string pdf = carpeta + "Cierre 7-6-2024 Nro " + CnUtil.addCeros(id + "", 8) + ".pdf";
            // Base64 in a MIME body is wrapped over several lines, so line breaks are removed
            // before searching; Single also fails if no message, or more than one, carries this
            // PDF.
            string eml = Directory.GetFiles(ConfigurationManager.AppSettings["CarpetaCorreo"], "*.eml").Select(File.ReadAllText)
                .Single(m => m.Replace("\r\n", "").Contains(Convert.ToBase64String(File.ReadAllBytes(pdf))));
            // ToShortDateString follows the current culture, so the expected subject is built the
            // same way rather than hard-coded.
            Assert.Contains("Subject:  Resumen Caja : PRINCIPAL " + new DateTime(2024, 6, 7).ToShortDateString(), eml);
            Assert.Contains("To: gerencia@enterprise.local", eml);
        }
    }
}

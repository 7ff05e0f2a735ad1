/*
 * Exercises the customer finder against the live database. Each test inserts its own rows, opens
 * FormBuscarClientes(true) through Buscar, and reads the grid's CLIENTE column back through
 * Nombres. Dialogs opened by finder buttons are driven by handlers given to ui.AlAbrir before the
 * button is clicked, and tests finish by checking the messages ui.Mensajes collected.
 * BlConfiguracion static settings are set in the constructor because the finder and its dialogs
 * read warehouse, user and offline settings from there.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using Ralnevex;
using Ralnevex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex
{
    // The customer finder and the customer, contacts and audit dialogs it opens.
    public class ClientesTests : IDisposable
    {
        /// <summary>
        /// One Ui per test instance; xUnit builds a new instance for each test, so collected
        /// messages are not shared between tests.
        /// </summary>
        private readonly Ui ui = new Ui();

        public ClientesTests()
        {
            BlConfiguracion.CCodigoAlmacen = "001";
            BlConfiguracion.CIdUsuario = 1;
            BlConfiguracion.CIdGrupo = 1;
            BlConfiguracion.CResponsable = "ADMIN";
            BlConfiguracion.CIsClienteOffLine = false;
            BlConfiguracion.PBusquedaSesitiva = false;
        }

        public void Dispose()
        {
            // The offline flag is static, so it is switched back here; otherwise later tests would
            // read the local file instead of the database.
            BlConfiguracion.CIsClienteOffLine = false;
            ui.Dispose();
        }

        /// <summary>
        /// Deletes any earlier row with the same DNI first, so reruns leave exactly one customer
        /// per DNI, then returns the new idcliente.
        /// </summary>
        private static int Cliente(string nombres, string dni) =>
            Convert.ToInt32(Sql($"DELETE FROM cliente WHERE dni = '{dni}'; INSERT INTO cliente (nombres, dni, tipo, estado, direccion, fechamodificacion, fecharegistro) " +
                $"VALUES ('{nombres}', '{dni}', '0', 'H', 'AV. SOL 1', now(), now()) RETURNING idcliente").Rows[0][0]);

        /// <summary>
        /// tipo is the search-type combo index: the tests use 0 for a name search and 1 for a DNI
        /// search.
        /// </summary>
        private FormBuscarClientes Buscar(string texto, int tipo = 0)
        {
            var form = ui.Abrir(new FormBuscarClientes(true));
            Ui.Control<ComboBoxEx>(form, "cbTipoBuscar").SelectedIndex = tipo;
            Ui.Control<TextBoxX>(form, "textBuscar").Text = texto;
            Ui.Control<ButtonX>(form, "buttonBuscar").PerformClick();
            return form;
        }

        private static DataGridViewX Grid(Form form) => Ui.Control<DataGridViewX>(form, "dataGrid");

        /// <summary>
        /// Concatenating with "" turns a null cell into an empty string rather than throwing.
        /// </summary>
        private static string[] Nombres(Form form) => Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CLIENTE"].Value + "").ToArray();

        [Fact]
        public void BuscaClientesPorNombreYPorDni()
        {
            Cliente("ROSA QUISPE MAMANI", "41230001");
            Cliente("RAUL QUISPE TORRES", "41230002");

            // Exact order is asserted, so the finder must return matches sorted by name and no
            // other QUISPE customer may exist in the database.
            Assert.Equal(new[] { "RAUL QUISPE TORRES", "ROSA QUISPE MAMANI" }, Nombres(Buscar("QUISPE")));

            var porDni = Buscar("41230002", 1);
            // Confirms the combo found by name belongs to the returned form and not to another
            // open finder.
            Assert.Same(porDni, Ui.Control<ComboBoxEx>(porDni, "cbTipoBuscar").FindForm());
            Assert.Equal(new[] { "RAUL QUISPE TORRES" }, Nombres(porDni));
            Assert.Empty(ui.Mensajes);
        }

        [Fact]
        public void SinConexionMuestraLosClientesDelArchivoLocal()
        {
            Cliente("ROSA QUISPE MAMANI", "41230001");
            string carpeta = Path.Combine(Path.GetTempPath(), "offline-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(carpeta);
            string id = Sql("INSERT INTO archivojsoncliente (json, fecha) VALUES ('\\x7b7d', '01/06/2024') RETURNING id_archivo_json_cliente").Rows[0][0] + "";
            // Building the local copy with fillCliente gives the file the same columns the grid
            // expects; the renamed CLIENTE proves the grid was filled from the file and not from
            // the database.
            DataTable local = new BlCliente().fillCliente("41230001");
            local.Rows[0]["CLIENTE"] = "ROSA QUISPE (COPIA LOCAL)";
            File.WriteAllText(carpeta + "registros\\clientes\\" + id + ".json", JsonConvert.SerializeObject(local));
            // Applied after the file is written; the search is expected to read the file named by
            // codigoOfflineCliente under RRutaOffline.
            BlConfiguracion.CIsClienteOffLine = true;
            BlConfiguracion.RRutaOffline = carpeta;
            BlConfiguracion.codigoOfflineCliente = id;

            Assert.Equal(new[] { "ROSA QUISPE (COPIA LOCAL)" }, Nombres(Buscar("")));
            Assert.Empty(ui.Mensajes);
        }

        [Fact]
        public void RegistraYModificaUnClienteConSuAuditoria()
        {
            // Clears the DNI so the new-customer dialog starts empty and the later Single finds
            // just this row.
            Sql("DELETE FROM cliente WHERE dni = '41230010'; SELECT 1");
            var form = Buscar("41230010", 1);
            ui.AlAbrir<FormCliente>(f =>
            {
                Assert.Equal("150122", f.GetSetIdDistrito); // the district of warehouse 001
                f.GetSetTipo = "0";
                f.GetSetDni = "41230010";
                f.GetSetNombres = "LUCIA FLORES PAREDES";
                f.GetSetTelefono = "987654321";
                Ui.Control<ButtonX>(f, "buttonGuardar").PerformClick();
            });
            // The handler above must already be registered, because this click is what opens
            // FormCliente.
            Ui.Control<ButtonX>(form, "bNuevo").PerformClick();

            DataRow nuevo = Sql("SELECT * FROM cliente WHERE dni = '41230010'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "LUCIA FLORES PAREDES", "987654321", "150122", "001", "H" },
                new[] { nuevo["nombres"], nuevo["telefono"], nuevo["iddistrito"], nuevo["codigoalmacen"], nuevo["estado"] });
            Assert.Equal(new[] { "LUCIA FLORES PAREDES" }, Nombres(form));
            // After the save, the finder is expected to hold a selection on the new customer.
            Assert.True(form.Seleccionado);

            ui.AlAbrir<FormCliente>(f =>
            {
                Assert.Equal("41230010", f.GetSetDni);
                f.GetSetDireccion = "JR. UNION 450";
                // Selects the district by its visible name; the saved iddistrito is then checked
                // against the code expected for it.
                Ui.Control<ComboBox>(f, "cbDistrito").SelectedIndex = Ui.Control<ComboBox>(f, "cbDistrito").FindStringExact("SAN BORJA");
                Ui.Control<ButtonX>(f, "buttonGuardar").PerformClick();
            });
            Ui.Control<ButtonX>(form, "bModificar").PerformClick();
            DataRow editado = Sql($"SELECT * FROM cliente WHERE idcliente = {nuevo["idcliente"]}").Rows[0];
            Assert.Equal(new object[] { "JR. UNION 450", "150130", "LUCIA FLORES PAREDES" }, new[] { editado["direccion"], editado["iddistrito"], editado["nombres"] });

            string[] acciones = null;
            // The rows are copied and the dialog closed inside the handler, while its grid still
            // exists.
            ui.AlAbrir<FormAuditoriaCliente>(f => { acciones = Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ACCION"].Value + "").ToArray(); f.Close(); });
            // The audit handler is invoked directly by name with a null sender instead of through
            // a click.
            Ui.Llamar(form, "toolAuditoria_Click", null, EventArgs.Empty);
            // Newest entry first: the edit, then the original registration.
            Assert.Equal(new[] { "MODIFICACION", "REGISTRO" }, acciones);
            Assert.Empty(ui.Mensajes);
        }

        [Fact]
        public void NoGuardaUnClienteSinNombres()
        {
            Sql("DELETE FROM cliente WHERE dni = '41230020'; SELECT 1");
            // FormCliente(0) is opened directly rather than through the finder.
            var f = ui.Abrir(new FormCliente(0));
            f.GetSetDni = "41230020";
            Ui.Control<ButtonX>(f, "buttonGuardar").PerformClick();

            Assert.Equal(new[] { "Ingrese los nombres o la razón social del cliente" }, ui.Mensajes);
            // After the refused save the form reports no pending changes, and no row is written.
            Assert.False(f.ExisteCambios);
            Assert.Equal(0, Sql("SELECT * FROM cliente WHERE dni = '41230020'").Rows.Count);
        }

        [Fact]
        public void AgregaUnContactoAlCliente()
        {
            int id = Cliente("MARTA SALAS RIOS", "41230030");
            var form = Buscar("41230030", 1);
            // Starts at -1 so the assertion fails if the handler never runs; the row count is read
            // before Close, while the grid still exists.
            int filas = -1;
            ui.AlAbrir<FormContactoCliente>(f =>
            {
                Assert.Equal("MARTA SALAS RIOS", f.TextCliente);
                Ui.Control<TextBoxX>(f, "textNombres").Text = "PEDRO";
                Ui.Control<TextBoxX>(f, "textApellidoP").Text = "SALAS";
                Ui.Control<TextBoxX>(f, "textTelefono").Text = "955111222";
                Ui.Control<ButtonX>(f, "buttonGuardar").PerformClick();
                filas = Grid(f).Rows.Count;
                f.Close();
            });
            Ui.Control<ButtonX>(form, "buttonContactos").PerformClick();

            Assert.Equal(1, filas);
            DataRow contacto = Sql($"SELECT * FROM contactocliente WHERE idcliente = {id}").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "PEDRO", "SALAS", "955111222" }, new[] { contacto["nombres"], contacto["apellidop"], contacto["telefono"] });
        }
    }
}

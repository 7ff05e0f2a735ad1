/*
 * Checks the customer search dialog, both for choosing a customer and as a directory that opens
 * prescriptions and attachments. Directorio inserts a customer whose name is unique to the test
 * and searches for it, so the first grid row is that customer. Dialogs opened from the directory
 * are answered by handlers registered with ui.AlAbrir. When a dialog must open another one, the
 * handler posts its work with BeginInvoke and then closes itself. The tests check the screens and
 * also read the stored rows back with Sql.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelneVex.Adjuntar;
using TelneVex.Gestion;
using TelneVex.HistoriaClinica;
using TelneVex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex
{
    public class FormBuscarClientes2Tests
    {
        // a customer of its own (name unique per run); the directory opened on it
        private static FormBuscarClientes2 Directorio(Ui ui, string nombre, bool seleccion)
        {
            // The DNI, phone and job are fixed, and only the name is unique, so the search by name
            // returns just this customer.
            Sql("INSERT INTO cliente (nombres, apellidop, dni, estado, tipo, ocupacion, telmovil, codigoalmacen, fecharegistro) VALUES ('" + nombre
                + "', 'PEREZ', '41234567', 'H', '0', 'DOCENTE', '987654321', '001', now()); SELECT 1");
            var form = ui.Abrir(new FormBuscarClientes2(seleccion));
            Ui.Control<TextBox>(form, "textBuscar").Text = nombre;
            Ui.Llamar(form, "buttonBuscar_Click", null, EventArgs.Empty);
            return form;
        }

        [Fact]
        public void BuscaYEligeUnCliente()
        {
            string nombre = "ANA " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Entorno.Preparar();
            Sql("INSERT INTO cliente (nombres, apellidop, dni, estado, tipo, ocupacion, fecharegistro) VALUES ('" + nombre + "', 'PEREZ', '41234567', 'H', '0', 'DOCENTE', now()); SELECT 1");
            // The form is built here and shown modally. The AlAbrir handler runs while it is open,
            // and the Sel properties are read after ShowDialog returns.
            using (var ui = new Ui())
            using (var form = new FormBuscarClientes2(true))
            {
                ui.AlAbrir<FormBuscarClientes2>(f =>
                {
                    Ui.Control<TextBox>(f, "textBuscar").Text = nombre;
                    Ui.Llamar(f, "buttonBuscar_Click", null, EventArgs.Empty);
                    var grid = Ui.Control<DataGridView>(f, "dataGrid");
                    // Exactly one row proves that the unique name matched only the customer
                    // inserted above.
                    Assert.Equal(1, grid.Rows.Count);
                    grid.CurrentCell = grid.Rows[0].Cells["CLIENTE"];
                    Ui.Llamar(f, "buttonSeleccionar_Click", null, EventArgs.Empty);
                });
                form.ShowDialog();

                Assert.True(form.Seleccionado);
                // SelNombres joins the first name and the surname with a space.
                Assert.Equal(nombre + " PEREZ", form.SelNombres);
                Assert.Equal("41234567", form.SelDni);
                Assert.Equal("DOCENTE", form.SelOcupacion);
            }
        }

        [Fact]
        public void SinResultadosNoElige()
        {
            using (var ui = new Ui())
            {
                var form = ui.Abrir(new FormBuscarClientes2(true));
                // A fresh GUID as the search text matches no customer, so choosing then has no row
                // to take.
                Ui.Control<TextBox>(form, "textBuscar").Text = Guid.NewGuid().ToString("N");
                Ui.Llamar(form, "buttonBuscar_Click", null, EventArgs.Empty);
                Ui.Llamar(form, "buttonSeleccionar_Click", null, EventArgs.Empty);

                Assert.Contains("Debe Seleccionar un elemento de la Tabla", ui.Mensajes);
                Assert.False(form.Seleccionado);
            }
        }

        [Fact]
        public void RegistraUnaPrescripcionYLaListaEnLasDelCliente()
        {
            string nombre = "LUIS " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var ui = new Ui())
            {
                var form = Directorio(ui, nombre, false);
                FormOpeGraduacion ope = null;
                // The first save runs with no measurements and is refused with the single message
                // asserted below. The second save stores the right-eye sphere, cylinder and axis,
                // and the left-eye sphere.
                ui.AlAbrir<FormNuevaPrescripcion>(p =>
                {
                    Assert.Equal(nombre + " PEREZ", p.txtPaciente.Text);
                    Ui.Llamar(p, "btnGuardar_Click", null, EventArgs.Empty);
                    Ui.Control<TextBox>(p, "textEsfOdLejos").Text = "-1.25";
                    Ui.Control<TextBox>(p, "textCilOdLejos").Text = "-0.50";
                    Ui.Control<TextBox>(p, "textEjeOdLejos").Text = "90";
                    Ui.Control<TextBox>(p, "textEsfOiLejos").Text = "-1.00";
                    Ui.Llamar(p, "btnGuardar_Click", null, EventArgs.Empty);
                });
                // the prescription's dialog opens from the customer's prescriptions, once that dialog runs
                ui.AlAbrir<FormOpeGraduacion>(f => { ope = f; f.BeginInvoke(new Action(() => { Ui.Llamar(f, "btnNuevo_Click", null, EventArgs.Empty); f.Close(); })); });
                Ui.Llamar(form, "buttonDetalle_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Ingrese las medidas de la graduación" }, ui.Mensajes);
                var grid = Ui.Control<DataGridView>(ope, "dataGrid");
                Assert.Equal(1, grid.Rows.Count);
                // The grid shows the values as text in the same form they were typed.
                Assert.Equal("-1.25", grid.Rows[0].Cells["ESF OD"].Value);
                Assert.Equal("90", grid.Rows[0].Cells["EJE OD"].Value);
                // The stored cylinder is compared as the text "-0.50", read back through the
                // customer's unique name.
                Assert.Equal("-0.50", Sql("SELECT g.cilindroodlejos FROM graduacion g JOIN cliente c ON c.idcliente = g.idcliente WHERE c.nombres = '"
                    + nombre + "'").Rows[0][0]);
            }
        }

        [Fact]
        public void AdjuntaUnArchivoAlCliente()
        {
            string nombre = "ROSA " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The temp file is named after the customer, with underscores in place of spaces, so
            // its name is unique to this run.
            string archivo = Path.Combine(Path.GetTempPath(), nombre.Replace(' ', '_') + ".txt");
            File.WriteAllText(archivo, "OD -1.25 OI -1.00");
            using (var ui = new Ui())
            {
                var form = Directorio(ui, nombre, false);
                var grid = Ui.Control<DataGridView>(form, "dataGrid");
                // The customer's row is chosen so that the attachments open for that customer.
                grid.CurrentCell = grid.Rows[0].Cells["CLIENTE"];
                FormArchivoAdjuntos adjuntos = null;
                // When the attach button asks for a file, it receives this path without any
                // chooser being shown.
                ui.AlElegirArchivo(archivo);
                ui.AlAbrir<FormArchivoAdjuntos>(f => { adjuntos = f; f.BeginInvoke(new Action(() => { Ui.Llamar(f, "btnAdjuntar_Click", null, EventArgs.Empty); f.Close(); })); });
                Ui.Llamar(form, "buttonAdjuntos_Click", null, EventArgs.Empty);

                var archivos = Ui.Control<DataGridView>(adjuntos, "dataGrid");
                // Only the file name is kept as the description, not the full temp path.
                Assert.Equal(Path.GetFileName(archivo), archivos.Rows.Cast<DataGridViewRow>().Single().Cells["DESCRIPCION"].Value);

                var guardado = (byte[])Sql("SELECT a.archivo FROM archivoadjunto a JOIN cliente c ON c.idcliente = a.id_cliente WHERE c.nombres = '"
                    + nombre + "'").Rows[0][0];
                // The stored bytes must match the file's bytes exactly.
                Assert.Equal(File.ReadAllBytes(archivo), guardado);
            }
        }
    }
}

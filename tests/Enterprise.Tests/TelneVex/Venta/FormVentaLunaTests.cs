/*
 * Drives a sale of lenses and a frame in FormVentaLuna from start to finish. The constructor opens
 * a cash box, adds a laboratory and a frame with 5 in stock at 250, and opens the form. Since
 * xUnit builds a new instance per test, each test gets a fresh Ui, form and names. The tests add
 * lines through the form's own controls and press Guardar inside Visor.Abrir to capture the
 * receipt. They then read venta, detalleventa and ventalunas back with SQL. The last two tests
 * check that a refused or abandoned sale writes no venta row and leaves the stock unchanged.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using Enterprise.Tests.Ralnevex.Ventas;
using Ralnevex.UtilForm;
using TelneVex.Gestion;
using TelneVex.Gestion.Venta.Lunas;
using TelneVex.Ventas;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.TelneVex
{
    public class FormVentaLunaTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so Ui is already recording messages
        /// and watching for dialogs when the cash box is opened and the form shown.
        /// </summary>
        private readonly Ui ui = new Ui();
        private readonly string nombre = "PACIENTE " + Datos.Unico();
        private readonly string montura = "MONTURA " + Datos.Unico();
        /// <summary>
        /// The product code Datos.Producto returns for the frame, typed into textCodProducto.
        /// </summary>
        private readonly string codigo;
        private readonly FormVentaLuna form;

        // an open cash box, a laboratory and a frame in stock; the sale opened as the main window opens it, sold by the
        // seeded administrator's employee
        public FormVentaLunaTests()
        {
            Datos.AbrirCaja();
            Sql("INSERT INTO proveedor (razonsocial) VALUES ('LABORATORIO " + Datos.Unico() + "') RETURNING 1");
            codigo = Datos.Producto(montura, 5, 250);
            form = ui.Abrir(new FormVentaLuna());
        }

        public void Dispose()
        {
            // GValidaIsVentaLuna is a static setting. Resetting it keeps the test that turns it on
            // from changing the others.
            BlConfiguracion.GValidaIsVentaLuna = false;
            ui.Dispose();
        }

        private T C<T>(string nombreControl) => Ui.Control<T>(form, nombreControl);

        private void AgregarMontura(string dscto)
        {
            C<TextBox>("textCodProducto").Text = codigo;
            // Char 13, the Enter key, sent to the code box's KeyPress handler loads the product
            // before the discount is typed and the line added.
            Ui.Llamar(form, "textCodProducto_KeyPress", null, new KeyPressEventArgs((char)13));
            C<TextBox>("textDscto").Text = dscto;
            C<Button>("buttonAgregar").PerformClick();
        }

        private void AgregarLunas(string precio, string dscto)
        {
            // First fails the test if the lens list has no MONOFOCAL entry.
            C<ListView>("listaLente").Items.Cast<ListViewItem>().First(i => i.Text == "MONOFOCAL").Checked = true;
            C<TextBox>("textPVLente").Text = precio;
            C<TextBox>("textDsctoLente").Text = dscto;
            C<Button>("buttonAgregarLente").PerformClick();
        }

        [Fact]
        public void VendeLunasYMonturaAlCreditoAUnClienteConGraduacion()
        {
            // RETURNING hands back the new client's id in the first cell.
            int idCliente = Convert.ToInt32(Sql($"INSERT INTO cliente (nombres, apellidop, dni, estado, tipo, fecharegistro) VALUES ('{nombre}', 'RUIZ', '45678912', 'H', '0', now()) RETURNING idcliente").Rows[0][0]);
            // The right cylinder of -2.50 is what adds the 18 supplement to the lens later.
            int idGraduacion = Convert.ToInt32(Sql("INSERT INTO graduacion (idcliente, fecha, esfericoodlejos, cilindroodlejos, esfericooilejos, cilindrooilejos, estado) " +
                $"VALUES ({idCliente}, now(), '-1.50', '-2.50', '-1.25', '-0.50', 'H') RETURNING idgraduacion").Rows[0][0]);
            // When buttonBuscarCliente opens the search, the queued action searches by name, makes
            // the first row current and confirms it.
            ui.AlAbrir<FormBuscarClientes2>(f =>
            {
                Ui.Control<TextBox>(f, "textBuscar").Text = nombre;
                Ui.Llamar(f, "buttonBuscar_Click", null, EventArgs.Empty);
                var grid = Ui.Control<DataGridView>(f, "dataGrid");
                grid.CurrentCell = grid.Rows[0].Cells["CLIENTE"];
                Ui.Llamar(f, "buttonSeleccionar_Click", null, EventArgs.Empty);
            });
            C<Button>("buttonBuscarCliente").PerformClick();
            // Choosing the client brings in its prescription: the id in LbGrad and the measures in
            // textMedida.
            Assert.Equal(idGraduacion + "", C<Label>("LbGrad").Text);
            Assert.Contains("CIL_OD: -2.50", C<TextBox>("textMedida").Text);

            // the right eye's lens from the catalogue: a domestic one, no supplement
            C<CheckBox>("checkLunaI").Checked = false;
            // BeginInvoke posts the double click on row 4 to the dialog's message loop instead of
            // running it inside the timer tick. The details below show that row as RESINA BLANCA
            // 1.50 with id 5.
            ui.AlAbrir<FormBuscarLunas>(f => f.BeginInvoke(new Action(() => Ui.Llamar(f, "dgvLunas_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 4)))));
            // The supplements dialog that follows is accepted with nothing checked.
            ui.AlAbrir<FormSuplementosNacionales>(f => Ui.Llamar(f, "btnSeleccionar_Click", null, EventArgs.Empty));
            C<Button>("buttonBuscarLuna").PerformClick();
            Assert.Equal("78.00", C<TextBox>("textPVLente").Text); // 60 + 18 for a cylinder from 2.25 to 4
            // The 78 lens price with 18 off leaves a 60 lens line.
            AgregarLunas("78.00", "18");
            AgregarMontura("0");
            C<TextBox>("textDsctoTotal").Text = "20";
            // Lines sum to 60 + 250 = 310 here; the 20 total discount appears in the stored total
            // of 290 below.
            Assert.Equal("310.00", C<TextBox>("textTotal").Text);
            C<ComboBox>("cbCondicionPago").Text = "CREDITO";
            C<ComboBox>("cbCuotas").Text = "3 CUOTAS";
            C<ComboBox>("cbDiasCuotas").Text = "CADA 30 DIAS";

            // Exactly one report view must open; Ui answers the confirmation and print prompts
            // with its default Yes.
            var vista = Assert.Single(Abrir(() => C<Button>("buttonGuardar").PerformClick()));

            DataRow venta = Sql("SELECT * FROM venta ORDER BY idventa DESC LIMIT 1").Rows[0];
            // In order: client, prescription, total 310 - 20 = 290, discount 20, condicionpago 2,
            // lens-sale flag S, payment type CREDITO and seller 1.
            Assert.Equal(new object[] { idCliente, idGraduacion, 290m, 20m, 2, "S", "CREDITO", 1 },
                new[] { venta["idcliente"], venta["idgraduacion"], venta["total"], venta["dscto"], venta["condicionpago"], venta["ventaluna"], venta["tipopago"], venta["idvendedor"] });
            // The cuotas and diascuotas ids stored on the sale must resolve to the texts picked in
            // the combos.
            Assert.Equal(new object[] { "3 CUOTAS", "CADA 30 DIAS" }, Sql($"SELECT c.descripcion, d.descripcion FROM cuotas c, dias_cuotas d WHERE c.id_cuotas = {venta["cuotas"]} AND d.id_dias_cuotas = {venta["diascuotas"]}").Rows[0].ItemArray);
            DataTable lineas = Sql($"SELECT descripcion, esluna, pventa, descuento, pvlunader, pvlunaizq FROM detalleventa WHERE codigoventa = '{venta["codigoventa"]}' ORDER BY iddetalleventa");
            // The lens line stores the net 60, its 18 discount and 78 as the right eye's price,
            // with 0 for the left eye because checkLunaI was cleared.
            Assert.Equal(new object[] { "LUNAS MONOFOCAL OD: RESINA BLANCA 1.50", "S", 60m, 18m, 78m, 0m }, lineas.Rows[0].ItemArray);
            Assert.Equal(new object[] { montura, "N", 250m, 0m, 0m, 0m }, lineas.Rows[1].ItemArray);
            // Single requires one ventalunas row, holding catalogue lens 5 at 78.
            Assert.Equal(new object[] { 5, 78m }, Sql($"SELECT idluna, precio FROM ventalunas WHERE codigoventa = '{venta["codigoventa"]}'").Rows.Cast<DataRow>().Single().ItemArray);
            // Selling the frame takes its stock from 5 to 4.
            Assert.Equal(4, Datos.Stock(codigo));
            Assert.Equal("RlVenta", vista.Reporte);
            // Only these two prompts go through MensajesBox, in this order.
            Assert.Equal(new[] { "Desea Efectuar la venta", "Desea Imprimir el Comprobante?" }, ui.Mensajes);
        }

        [Fact]
        public void LaVentaAlContadoCobradaAlGuardarSeImprimeConLoCobrado()
        {
            AgregarMontura("0");
            C<ComboBox>("cbCondicionPago").Text = "CONTADO";
            // Both dialogs are matched by type, so each action runs on whichever form of its type
            // opens, in any order.
            ui.AlAbrir<FormOpcionesVenta>(f => Ui.Control<ButtonX>(f, "btnGuardarImprimir").PerformClick());
            ui.AlAbrir<FormCobroRapido>(f => Ui.Control<ButtonX>(f, "btnCobrar").PerformClick());

            var vista = Assert.Single(Abrir(() => C<Button>("buttonGuardar").PerformClick()));

            DataRow venta = Sql("SELECT * FROM venta ORDER BY idventa DESC LIMIT 1").Rows[0];
            // The stored sale has total 250 and acuenta 0, while the printed data carries the 250
            // charged in ACuenta.
            Assert.Equal(new object[] { 250m, 0m }, new[] { venta["total"], venta["acuenta"] });
            Assert.Equal(250m, vista.Datos["Origen"].Rows[0]["ACuenta"]);
        }

        [Fact]
        public void CerrarLasOpcionesSinElegirNoRegistraLaVenta()
        {
            int ventas = Convert.ToInt32(Sql("SELECT count(*) FROM venta").Rows[0][0]);
            AgregarMontura("0");
            C<ComboBox>("cbCondicionPago").Text = "CONTADO";
            // Closing the options dialog without choosing is expected to abandon the save.
            ui.AlAbrir<FormOpcionesVenta>(f => f.Close());
            C<Button>("buttonGuardar").PerformClick();

            Assert.Equal(ventas, Convert.ToInt32(Sql("SELECT count(*) FROM venta").Rows[0][0]));
            Assert.Equal(5, Datos.Stock(codigo));
        }

        [Fact]
        public void NoVendeSinProductosNiLunasSinGraduacionNiUnDescuentoMayorAlPrecio()
        {
            int ventas = Convert.ToInt32(Sql("SELECT count(*) FROM venta").Rows[0][0]);
            // A save with no lines gives the zero-total message first.
            C<Button>("buttonGuardar").PerformClick();
            // A discount of 251 on the 250 frame gives the discount message.
            AgregarMontura("251");
            // With the flag on, saving lenses without a chosen prescription gives the third
            // message. The messages must appear in exactly this order.
            BlConfiguracion.GValidaIsVentaLuna = true;
            AgregarLunas("100", "0");
            C<Button>("buttonGuardar").PerformClick();

            Assert.Equal(new[] { "El total de la Venta debe ser mayor que cero", "El descuento no puede ser mayor que el importe",
                "La venta presenta lunas, búsque y seleccione la graduación" }, ui.Mensajes);
            Assert.Equal(1, C<DataGridView>("dataGridLista").Rows.Count);
            Assert.Equal(ventas, Convert.ToInt32(Sql("SELECT count(*) FROM venta").Rows[0][0]));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Almacen
{
    // A warehouse screen's test: the session of the administrator in the main warehouse (another test may have moved it).
    public abstract class PantallaAlmacen : IDisposable
    {
        /// <summary>
        /// Each test gets its own Ui, which is disposed along with the test class.
        /// </summary>
        protected readonly Ui ui = new Ui();

        protected PantallaAlmacen()
        {
            BlConfiguracion.CCodigoAlmacen = "001";
            BlConfiguracion.CNombreAlmacen = "PRINCIPAL";
        }

        public void Dispose() => ui.Dispose();
    }

    // Products and stock for the warehouse screens' tests.
    public static class Datos
    {
        /// <summary>A new product with no stock, numbered after the highest numeric code as the program numbers them.</summary>
        public static string Producto(string descripcion) =>
            Sql("INSERT INTO producto (codigoproducto, descripcion, marca, modelo) SELECT lpad((coalesce(max(codigoproducto::bigint), 0) + 1)::text, 8, '0'), " +
                $"'{descripcion}', 'MARCA', 'MODELO' FROM producto WHERE codigoproducto ~ '^[0-9]+$' RETURNING codigoproducto").Rows[0][0] + "";

        /// <summary>Receives units of the product in the warehouse through a goods receipt.</summary>
        public static void Ingreso(string codigo, double cantidad, double precio, string almacen = "001", string observacion = "STOCK INICIAL")
        {
            var linea = new BlEntrada { CodigoProducto = codigo, Cantidad = cantidad, Stock = cantidad, PCompra = precio, FechaEntrada = DateTime.Today };
            // A zero result means the entry was not registered; the exception carries the reason.
            if (linea.RegistrarEntradaAlmacen(new List<BlEntrada> { linea }, Movimiento("E", almacen, observacion)) == 0) throw new Exception(linea.MessageErrorConnection);
        }

        /// <summary>Takes units of the product out of the warehouse through a goods issue.</summary>
        public static void Salida(string codigo, double cantidad, string observacion, string almacen = "001")
        {
            var mov = Movimiento("S", almacen, observacion);
            var linea = new BlSalida { CodigoProducto = codigo, Cantidad = cantidad, FechaSalida = DateTime.Today };
            // Failure is read from the movement's message, not from the line's.
            if (mov.RegistrarNotaSalida(new List<BlSalida> { linea }, false) == 0) throw new Exception(mov.MessageErrorConnection);
        }

        /// <summary>
        /// The type is "E" for an entry and "S" for an issue, as Ingreso and Salida pass it.
        /// </summary>
        private static BlMovimiento Movimiento(string tipo, string almacen, string observacion) =>
            new BlMovimiento { CodigoAlmacen = almacen, TipoMovimiento = tipo, CodAlmacenOriDest = "", FechaOperacion = DateTime.Today,
                FechaRegistro = DateTime.Now, FechaModificacion = DateTime.Now, Observacion = observacion };

        /// <summary>
        /// The sum takes all the product's rows in the warehouse, and coalesce gives 0 when there
        /// are none.
        /// </summary>
        public static decimal Stock(string codigo, string almacen = "001") =>
            Convert.ToDecimal(Sql($"SELECT coalesce(sum(stock), 0) FROM productoalmacen WHERE codigoproducto = '{codigo}' AND codigoalmacen = '{almacen}'").Rows[0][0]);

        /// <summary>Types a product line on a note (code, quantity, and price when the note has one) and adds it.</summary>
        public static void Linea(Form form, string codigo, string cantidad, string precio = null)
        {
            Ui.Control<TextBoxX>(form, "textCodigo").Text = codigo;
            Ui.Control<TextBoxX>(form, "textCantidad").Text = cantidad;
            // A null price leaves the box untouched, for notes that have no price.
            if (precio != null) Ui.Control<TextBoxX>(form, "textPrecio").Text = precio;
            Ui.Control<ButtonX>(form, "btnAgregar").PerformClick();
        }

        /// <summary>Registers a request for goods from one warehouse to another; gives back its id.</summary>
        public static int Pedido(string pide, string atiende, string observacion, string codigo, double cantidad)
        {
            var pedido = new BlPedidoAlmacen { CodAlmacenPide = pide, CodAlmacenAtiende = atiende, Periodo = DateTime.Today.Year + "", Nro = "",
                Responsable = "ADMIN", FechaOperacion = DateTime.Today, FechaRegistro = DateTime.Now, Observacion = observacion, Estado = "P" };
            var linea = new BlDetallePedidoAlmacen { CodigoProducto = codigo, Cantidad = cantidad };
            if (pedido.RegistrarNotaPedido(new List<BlDetallePedidoAlmacen> { linea }) == 0) throw new Exception(pedido.MessageErrorConnection);
            return pedido.IdPedidoAlmacen;
        }

        /// <summary>Makes the grid's row whose column holds the value the current one; false when there is none.</summary>
        public static bool Elegir(Form form, string columna, string valor)
        {
            // SingleOrDefault throws when two rows hold the value, which is why the tests make
            // observations unique with a GUID. Adding "" turns a null cell into an empty string.
            DataGridViewRow fila = Grid(form).Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells[columna].Value + "" == valor);
            // Setting CurrentCell is what makes that row the current one.
            if (fila != null) Grid(form).CurrentCell = fila.Cells[columna];
            return fila != null;
        }

        public static void Clic(Form form, string boton) => Ui.Control<ButtonX>(form, boton).PerformClick();

        public static DataGridViewX Grid(Form form, string nombre = "dataGrid") => Ui.Control<DataGridViewX>(form, nombre);
    }
}

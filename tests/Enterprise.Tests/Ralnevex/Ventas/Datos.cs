/*
 * Builds the database rows and screen steps the sales tests start from, issuing SQL through
 * Visor.Sql with codes made unique per call. Producto puts stock in warehouse 001, which Stock
 * reads back. AbrirCaja closes user 1's open cash boxes before inserting a new one, then reloads
 * BlConfiguracion so the screens see it. Vender drives the direct-sale screen to a saved sale and
 * returns the newest venta row; FormBuscarVentasTests calls AbrirCaja before it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.Ventas;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Ventas
{
    // Rows the sales screens start from: a product with stock in warehouse 001, the user's open cash box, a sale.
    public static class Datos
    {
        /// <summary>
        /// V plus nine upper-case hex characters of a new Guid. It is used both as a product code
        /// and as a unique suffix for names.
        /// </summary>
        public static string Unico() => "V" + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpper();

        // A number for a document that the e-invoicing stand-in has not seen yet.
        public static string Numero() => (DateTime.Now.Ticks / 10000 % 90000000 + 1).ToString();

        /// <summary>
        /// Sale price as given, last purchase price at half of it, and enkardex S. The product row
        /// and its 001 stock row go in one Sql call.
        /// </summary>
        public static string Producto(string descripcion, double stock, double precio)
        {
            string codigo = Unico();
            Sql($"INSERT INTO producto (codigoproducto, descripcion, pventa, ultimopcompra, enkardex, estado) VALUES ('{codigo}', '{descripcion}', {precio}, {precio / 2}, 'S', 'H');" +
                $" INSERT INTO productoalmacen (codigoproducto, codigoalmacen, stock) VALUES ('{codigo}', '001', {stock}) RETURNING 1");
            return codigo;
        }

        /// <summary>
        /// Reads the 001 stock as a double. Rows[0] throws when the product has no row in 001.
        /// </summary>
        public static double Stock(string codigo) => Convert.ToDouble(Sql($"SELECT stock FROM productoalmacen WHERE codigoproducto = '{codigo}' AND codigoalmacen = '001'").Rows[0][0]);

        public static int AbrirCaja()
        {
            // Closing every open box of user 1 first leaves exactly one open box, the one inserted
            // next.
            Sql("UPDATE cajachica SET estadocierre = 'C' WHERE idusuario = 1 AND estadocierre = 'A'; SELECT 1");
            int id = Convert.ToInt32(Sql("INSERT INTO cajachica (idcajabanco, nombrecaja, idempleado, fechaapertura, montoapertura, estadocierre, codestablecimiento, idusuario) " +
                "VALUES (1, 'CAJA PRINCIPAL', 1, now(), 100, 'A', '001', 1) RETURNING idcajachica").Rows[0][0]);
            // Reloads the cached cash-box state so BlConfiguracion reports the new box as open.
            BlConfiguracion.LoadRefreshCajaChicaPorUsuario();
            return id;
        }

        public static int Cliente(string nombres)
        {
            // RUC of 20 plus nine random digits. The DNI is the eight digits right after the 20.
            string ruc = "20" + new Random().Next(100000000, 999999999);
            return Convert.ToInt32(Sql($"INSERT INTO cliente (nombres, ruc, dni, tipo, estado, direccion, fecharegistro) VALUES ('{nombres}', '{ruc}', '{ruc.Substring(2, 8)}', '1', 'H', 'JR. UNION 5', now()) RETURNING idcliente").Rows[0][0]);
        }

        // Sells the product through the sales screen (cash, the document chosen by its code, the customer picked by name)
        // without printing, and gives back the sale's row.
        public static DataRow Vender(Ui ui, string descripcion, int cantidad, string codDocumento = "12", string cliente = null)
        {
            var form = ui.Abrir(new FormVentaDirectaPer());
            // The document type is chosen by its code, "12" unless another is given.
            Ui.Control<ComboBoxEx>(form, "cbDocumento").SelectedValue = codDocumento;
            // A fresh Numero for each sale.
            Ui.Control<TextBoxX>(form, "textNro").Text = Numero();
            if (cliente != null)
            {
                // The handler types the name, searches and selects in FormBuscarClientes. It is
                // set before btnBuscarCliente is clicked.
                ui.AlAbrir<FormBuscarClientes>(f =>
                {
                    Ui.Control<TextBoxX>(f, "textBuscar").Text = cliente;
                    Ui.Control<ButtonX>(f, "buttonBuscar").PerformClick();
                    Ui.Control<ButtonX>(f, "buttonSeleccionar").PerformClick();
                });
                Ui.Control<ButtonX>(form, "btnBuscarCliente").PerformClick();
            }
            // The product is found by its description, and the quantity is set before the line is
            // added.
            Ui.Control<TextBoxX>(form, "textBuscar").Text = descripcion;
            Ui.Control<ButtonX>(form, "btnBuscarProducto").PerformClick();
            Ui.Control<NumericUpDown>(form, "numCantidad").Value = cantidad;
            Ui.Control<ButtonX>(form, "btnAgregar").PerformClick();
            ui.Respuesta = DialogResult.No;
            Ui.Control<ButtonX>(form, "btnGuardar").PerformClick();
            // Respuesta goes back to Yes once the save is done.
            ui.Respuesta = DialogResult.Yes;
            // The highest idventa is taken as this sale, which holds while nothing else saves a
            // sale in between.
            return Sql("SELECT * FROM venta ORDER BY idventa DESC LIMIT 1").Rows[0];
        }
    }
}

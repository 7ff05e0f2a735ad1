using System;
using System.Data;
using System.Windows.Forms;
using Enterprise.Tests.ReportsLayer;
using Xunit;

namespace Enterprise.Tests.Ralnevex.Reportes
{
    // Steps the report screens' tests share: fixture rows of their own, the filters, Mostrar and Imprimir.
    internal static class Reporte
    {
        /// <summary>
        /// The result is the first largo hex digits of a GUID in upper case, so largo must not
        /// exceed 32.
        /// </summary>
        internal static string Unico(int largo) => Guid.NewGuid().ToString("N").Substring(0, largo).ToUpper();

        /// <summary>
        /// The statement must return a row. The first column of the first row is read as an int.
        /// </summary>
        internal static int Nuevo(string sql) => Convert.ToInt32(Visor.Sql(sql).Rows[0][0]);

        // A warehouse of the test's own, so that its sales are the only ones the screen lists.
        internal static string NuevoAlmacen()
        {
            string codigo = "R" + Unico(7);
            Visor.Sql($"INSERT INTO almacen (codigoalmacen, nombrealmacen) VALUES ('{codigo}', 'ALMACEN {codigo}') RETURNING 1");
            return codigo;
        }

        /// <summary>
        /// The surname is always PRUEBA, which is why the reports show "NAME PRUEBA". The RUC is
        /// "20" plus 9 hex digits, 11 characters in all.
        /// </summary>
        internal static int Cliente(string nombres) =>
            Nuevo($"INSERT INTO cliente (nombres, apellidop, ruc, direccion, estado, fecharegistro) VALUES ('{nombres}', 'PRUEBA', '20{Unico(9)}', 'JR. LOS PINOS 120', 'H', now()) RETURNING idcliente");

        // A product coded as the program numbers them (the next number, eight digits), so that new codes can still be generated.
        internal static string Producto(string descripcion, int pcompra, int pventa, int idcategoria = 0) =>
            Visor.Sql("INSERT INTO producto (codigoproducto, descripcion, marca, modelo, pventa, ultimopcompra, estado, idcategoria) " +
                "SELECT lpad((coalesce(max(codigoproducto::bigint) FILTER (WHERE codigoproducto ~ '^[0-9]{1,8}$'), 0) + 1)::text, 8, '0'), " +
                $"'{descripcion}', 'RAYBAN', 'RB{Unico(3)}', {pventa}, {pcompra}, 'H', {idcategoria} FROM producto RETURNING codigoproducto").Rows[0][0] + "";

        // A sale (BOLETA) with what was paid on account, registered as its payment; its lines are (product, quantity, sale
        // price, purchase price).
        internal static string Venta(string almacen, int cliente, string fecha, int total, int acuenta, string estadoPago = "P", string estado = "H",
            params (string producto, int cantidad, int pventa, int pcompra)[] lineas)
        {
            // The document number is the six characters after the leading V.
            string codigo = "V" + Unico(9);
            Visor.Sql("INSERT INTO venta (codigoventa, codigoalmacen, idcliente, fechaventa, fecharegistro, documento, seriedoc, nrodoc, total, acuenta, " +
                $"estadopago, estado, tipopago, idusuario, idmoneda) VALUES ('{codigo}', '{almacen}', {cliente}, '{fecha}', '{fecha}', 'BOLETA', 'B001', " +
                $"'{codigo.Substring(1, 6)}', {total}, {acuenta}, '{estadoPago}', '{estado}', 'CONTADO', 1, 1) RETURNING 1");
            foreach (var l in lineas)
                Visor.Sql("INSERT INTO detalleventa (codigoventa, codigoproducto, cantidad, pventa, pventainicial, pcompra) " +
                    $"VALUES ('{codigo}', '{l.producto}', {l.cantidad}, {l.pventa}, {l.pventa}, {l.pcompra}) RETURNING 1");
            // What was paid on account becomes a payment dated on the sale, so the reports count
            // it with the later payments. With 0 paid, no payment is written.
            if (acuenta > 0) Cobro(codigo, acuenta, fecha);
            return codigo;
        }

        // A payment of a sale as the cash box registers it: an income operation of the sale, also kept among the sales' payments.
        internal static void Cobro(string venta, int monto, string fecha) =>
            Visor.Sql("INSERT INTO operaciones (tipo, tipooperacion, concepto, monto, formapago, fechaoperacion, fecharegistro, codigoventa, estado, responsable) " +
                $"VALUES ('INGRESO', 'VENTA', 'COBRO VENTA', {monto}, 'EFECTIVO', '{fecha}', '{fecha}', '{venta}', 'H', 'ADMIN');" +
                $" INSERT INTO cobroventa (idventa, monto, mediopago, fecharegistro) SELECT idventa, {monto}, 'EFECTIVO', '{fecha}' FROM venta WHERE codigoventa = '{venta}' RETURNING 1");

        /// <summary>
        /// The values are positional, in the order (product, warehouse, stock).
        /// </summary>
        internal static void Stock(string producto, string almacen, int stock) =>
            Visor.Sql($"INSERT INTO productoalmacen VALUES ('{producto}', '{almacen}', {stock}) RETURNING 1");

        // A warehouse entry (E) or exit (S) of one product, in a lot when given; an exit takes its units, at their cost, from the
        // product's last entry line.
        internal static void Movimiento(string almacen, string tipo, string fecha, string producto, int cantidad, int precio, int lote = 0)
        {
            // A lot of 0 is written as NULL, meaning no lot.
            int id = Nuevo("INSERT INTO movimiento (codigomovimiento, codigoalmacen, tipomovimiento, fechaoperacion, observacion, idlote) " +
                $"VALUES ('M{Unico(9)}', '{almacen}', '{tipo}', '{fecha}', 'PRUEBA', {(lote == 0 ? "NULL" : lote + "")}) RETURNING idmovimiento");
            // An entry line starts with all of its units in stock. An exit takes its price from
            // the newest line with no iddetalleentrada, so with no earlier entry the SELECT finds
            // nothing and no exit line is written.
            Visor.Sql(tipo == "E"
                ? $"INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio, stock) VALUES ({id}, '{producto}', {cantidad}, {precio}, {cantidad}) RETURNING 1"
                : "INSERT INTO detallemovimiento (idmovimiento, codigoproducto, cantidad, precio, iddetalleentrada) " +
                  $"SELECT {id}, '{producto}', {cantidad}, precio, iddetalle FROM detallemovimiento WHERE codigoproducto = '{producto}' AND iddetalleentrada IS NULL " +
                  "ORDER BY iddetalle DESC LIMIT 1 RETURNING 1");
        }

        internal static void Filtros(Form form, string desde, string hasta, string almacen = null)
        {
            Ui.Control<DateTimePicker>(form, "dtpDesde").Value = DateTime.Parse(desde);
            Ui.Control<DateTimePicker>(form, "dtpHasta").Value = DateTime.Parse(hasta);
            // Without a warehouse, the combo keeps whatever it had.
            if (almacen != null) Ui.Control<ComboBox>(form, "cbAlmacen").SelectedValue = almacen;
        }

        internal static DataTable Mostrar(Form form)
        {
            Ui.Llamar(form, "btnMostrar_Click", null, EventArgs.Empty);
            // The result is null when the handler did not bind the grid, as it does when no
            // customer is chosen.
            return (DataTable)Ui.Control<DataGridView>(form, "dataGrid").DataSource;
        }

        /// <summary>
        /// Exactly one viewer must open, or the test fails.
        /// </summary>
        internal static Vista Imprimir(Form form) => Assert.Single(Visor.Abrir(() => Ui.Llamar(form, "btnImprimir_Click", null, EventArgs.Empty)));
    }
}

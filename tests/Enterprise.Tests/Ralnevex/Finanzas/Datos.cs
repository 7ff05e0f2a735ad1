/*
 * Builds the records the finance and purchase tests need, and reads grid contents back. Customers
 * and suppliers are inserted with plain SQL and return their new id. The remaining records go
 * through the Bl classes' own register methods. Each of those helpers asserts at once that it got
 * a non-empty code or a non-zero id, and on failure shows MessageErrorConnection. Elegir and
 * Valores work on any DataGridView by column name and compare cell values as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using Xunit;
using static Enterprise.Tests.ReportsLayer.Visor;

namespace Enterprise.Tests.Ralnevex.Finanzas
{
    // Records the finance and purchase screens work on, made through the business layer as the program makes them.
    public static class Datos
    {
        /// <summary>
        /// Appends a space and the first 8 hex characters of a new GUID in upper case; for example,
        /// "Cliente" gives "Cliente 3F2A9C01". Names from different runs therefore do not collide.
        /// </summary>
        public static string Unico(string texto) => texto + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        /// <summary>
        /// RETURNING hands back the generated id as the only cell. Convert.ToInt32 turns it into an
        /// int whatever numeric type the driver gives.
        /// </summary>
        public static int Cliente(string nombres) =>
            Convert.ToInt32(Sql($"INSERT INTO cliente (nombres, tipo, estado, fecharegistro) VALUES ('{nombres}', '0', 'H', now()) RETURNING idcliente").Rows[0][0]);

        /// <summary>
        /// Every supplier gets the same RUC, so tests must tell suppliers apart by id or name,
        /// never by RUC.
        /// </summary>
        public static int Proveedor(string razonSocial) =>
            Convert.ToInt32(Sql($"INSERT INTO proveedor (razonsocial, ruc) VALUES ('{razonSocial}', '20500000001') RETURNING idproveedor").Rows[0][0]);

        // A sale on credit of the customer, pending payment.
        public static string Venta(int idCliente, double total)
        {
            // CodigoVenta is left empty, and the code comes back from RegistrarVenta. The sale is
            // registered with an empty detail list, so only Total carries its amount.
            var venta = new BlVenta
            {
                CodigoVenta = "", AlContado = FlagLogico.NO, FechaRegistro = DateTime.Now, FechaOperacion = DateTime.Now,
                Regularizar = FlagLogico.NO, Observacion = "", IdCliente = idCliente, CodDocumento = "00", SerieDoc = "", NroDoc = "",
                Estado = FlagEstado.Habilitado, CodigoAlmacen = "001", Periodo = BlConfiguracion.CPeriodo, PorModificar = FlagLogico.NO,
                DespachoAlmacen = FlagLogico.NO, TipoVenta = "", FechaVencimiento = DateTime.Now, DescripcionDoc = "NOTA DE VENTA",
                FechaEntrega = DateTime.Now, CodEstadoEntrega = BlConfiguracion.RCodEstadoEntregaPend, CodProyecto = "",
                ObservaDscto = "", Total = total, EstadoPago = FlagEstadoPago.Pendiente
            };
            // An empty string from RegistrarVenta means failure, and Assert.True then fails with
            // MessageErrorConnection as its message.
            string codigo = venta.RegistrarVenta(new List<BlDetalleVenta>());
            Assert.True(codigo != "", venta.MessageErrorConnection);
            return codigo;
        }

        // A pending bill of exchange: tipo V a customer's to collect, C one owed to a supplier.
        public static int Letra(string tipo, string nro, int idCliente, int idProveedor, double monto, int idTipoLetra = 1)
        {
            // Drawn today and due in 30 days. IdFactura is 0, and id_tipo_letra is 1 unless the
            // caller passes another value.
            var letra = new BlLetra
            {
                NroLetra = nro, IdFactura = 0, FechaGiro = DateTime.Today, Vencimiento = DateTime.Today.AddDays(30), Monto = monto,
                RefGirador = "", LugarGiro = "LIMA", IdCliente = idCliente, Registro = DateTime.Now, Usuario = "admin",
                Modifica = DateTime.Now, UserModifica = "admin", Estado = FlagEstadoPago.Pendiente, Tipo = tipo,
                IdProveedor = idProveedor, id_tipo_letra = idTipoLetra
            };
            // AddLetra returns the new id, and 0 is treated as failure.
            int id = letra.AddLetra();
            Assert.True(id != 0, letra.MessageErrorConnection);
            return id;
        }

        // A valid purchase document of the supplier, pending payment (tipo N goods received, O orders, V sundry).
        public static int FacturaCompra(int idProveedor, string nro, double total, string tipoCompra = "V")
        {
            // Total and TotalMonOrig are the same amount because the exchange rate is 1. Series
            // F001 and document code 01 are fixed, so callers vary nro to tell invoices apart.
            var factura = new BlFacturaCompra
            {
                CodDocumento = "01", Serie = "F001", Nro = nro, IdProveedor = idProveedor, IdCondPago = 1, Vencimiento = DateTime.Today,
                IdMoneda = 1, TipoCambio = 1, Fecha = DateTime.Today, FechaRegistro = DateTime.Now, IdUsuario = 1,
                FechaModifica = DateTime.Now, EditPrecios = FlagLogico.NO, Observacion = "", TipoCompra = tipoCompra,
                EstadoPago = FlagEstadoPago.Pendiente, Estado = FlagEstado.Habilitado, Total = total, TotalMonOrig = total
            };
            int id = factura.AddFacturaCompra();
            Assert.True(id != 0, factura.MessageErrorConnection);
            return id;
        }

        // A pending credit note of the customer not tied to a sale.
        public static string NotaCredito(int idCliente, double monto)
        {
            // CodNotaCredito is left empty, and the code comes back from addNotaCredito.
            // CodigoVenta is empty. SerieDoc and NroDoc are fixed, so every note made here shares
            // them.
            var nota = new BlNotaCredito
            {
                CodNotaCredito = "", CodDocumento = "07", SerieDoc = "NC01", NroDoc = "1", CodigoMovimiento = "", IdCliente = idCliente,
                Monto = monto, Estado = FlagEstado.Habilitado, EstadoNota = FlagEstadoPago.Pendiente, Reponsable = "admin",
                FechaEmision = DateTime.Today, FechaRegistro = DateTime.Now, Periodo = BlConfiguracion.CPeriodo, IdTipoNotaCredito = 1,
                Glosa = "", CodigoVenta = ""
            };
            string codigo = nota.addNotaCredito();
            Assert.True(codigo != "", nota.MessageErrorConnection);
            return codigo;
        }

        // A purchase order of the supplier with its items (code, quantity, price).
        public static string OrdenCompra(int idProveedor, string glosa, params (string Codigo, double Cantidad, double Precio)[] items)
        {
            // Total is the sum of quantity × price over the items; for example, ("P1", 2, 10) and
            // ("P2", 1, 5.5) give 25.5. Each item becomes a detail line described as "PRODUCTO "
            // plus its code.
            var orden = new BlOrdenCompra
            {
                CodOrdenCompra = "", IdProveedor = idProveedor, CodigoVenta = "", Glosa = glosa, Fecha = DateTime.Today, Responsable = "admin",
                IdUsuario = 1, FechaRegistro = DateTime.Now, Estado = FlagEstado.Habilitado, EstadoOrden = FlagEstadoPago.Pendiente, IdMoneda = 1,
                TipoCambio = 1, Nota = "", Total = items.Sum(i => i.Cantidad * i.Precio), DetalleIncIgv = FlagLogico.SI, Serie = "", Nro = "",
                Horizontal = "", Puente = "", Diagonal = "", Vertical = "", Bisel = "", Facelado = "", Alt = "",
                DetalleOC = items.Select(i => new BlDetalleOrdenCompra { CodigoProducto = i.Codigo, DescripDetalle = "PRODUCTO " + i.Codigo, Cantidad = i.Cantidad, Precio = i.Precio }).ToList()
            };
            string codigo = orden.RegistrarOrdenCompra();
            Assert.True(codigo != "", orden.MessageErrorConnection);
            return codigo;
        }

        // A goods-received note of the supplier whose invoice is to come.
        public static string NotaIngreso(int idProveedor, double total)
        {
            // An Entrada movement in warehouse 001 for the supplier, with ConFactura set to SI and
            // the given Total. CodigoMovimiento is left empty, and the code comes back from
            // addMovimiento.
            var nota = new BlMovimiento
            {
                CodigoMovimiento = "", TipoMovimiento = FlagTipoMovimiento.Entrada, CodigoAlmacen = "001", FechaOperacion = DateTime.Today,
                FechaRegistro = DateTime.Now, FechaModificacion = DateTime.Now, Responsable = "admin", Estado = FlagEstado.Habilitado,
                EstadoMovimiento = "L", CodDocumento = "09", NroDoc = "1", SerieDoc = "G001", EncargadoEntrega = "", CodAlmacenOriDest = "",
                Observacion = "", CodigoVenta = "", CodigoMovimientoOrigen = "", CodOrden = "", SerieDocRef = "", NroDocRef = "", SerieGuia = "",
                NroGuia = "", IdProveedor = idProveedor, ConFactura = FlagLogico.SI, CodProyecto = "", Total = total, ESTADOENTREGA = ""
            };
            string codigo = nota.addMovimiento();
            Assert.True(codigo != "", nota.MessageErrorConnection);
            return codigo;
        }

        // Selects the row of the grid whose column holds the value.
        public static void Elegir(DataGridView grid, string columna, object valor)
        {
            // Both sides are compared as text, so an int id matches its string form and a null
            // cell reads as "". Single throws when no row or more than one row matches.
            DataGridViewRow fila = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[columna].Value + "" == valor + "");
            grid.CurrentCell = fila.Cells[columna];
        }

        /// <summary>
        /// Returns each row's cell as text in grid order, with null as "". If the grid still shows
        /// its new-row line, that line adds a trailing "".
        /// </summary>
        public static string[] Valores(DataGridView grid, string columna) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[columna].Value + "").ToArray();
    }
}

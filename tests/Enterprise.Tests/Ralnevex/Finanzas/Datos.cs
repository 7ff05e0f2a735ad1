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
        public static string Unico(string texto) => texto + " " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        public static int Cliente(string nombres) =>
            Convert.ToInt32(Sql($"INSERT INTO cliente (nombres, tipo, estado) VALUES ('{nombres}', '0', 'H') RETURNING idcliente").Rows[0][0]);

        public static int Proveedor(string razonSocial) =>
            Convert.ToInt32(Sql($"INSERT INTO proveedor (razonsocial, ruc) VALUES ('{razonSocial}', '20500000001') RETURNING idproveedor").Rows[0][0]);

        // A sale on credit of the customer, pending payment.
        public static string Venta(int idCliente, double total)
        {
            var venta = new BlVenta
            {
                CodigoVenta = "", AlContado = FlagLogico.NO, FechaRegistro = DateTime.Now, FechaOperacion = DateTime.Now,
                Regularizar = FlagLogico.NO, Observacion = "", IdCliente = idCliente, CodDocumento = "00", SerieDoc = "", NroDoc = "",
                Estado = FlagEstado.Habilitado, CodigoAlmacen = "001", Periodo = BlConfiguracion.CPeriodo, PorModificar = FlagLogico.NO,
                DespachoAlmacen = FlagLogico.NO, TipoVenta = "", FechaVencimiento = DateTime.Now, DescripcionDoc = "NOTA DE VENTA",
                FechaEntrega = DateTime.Now, CodEstadoEntrega = BlConfiguracion.RCodEstadoEntregaPend, CodProyecto = "",
                ObservaDscto = "", Total = total, EstadoPago = FlagEstadoPago.Pendiente
            };
            string codigo = venta.RegistrarVenta(new List<BlDetalleVenta>());
            Assert.True(codigo != "", venta.MessageErrorConnection);
            return codigo;
        }

        // A pending bill of exchange: tipo V a customer's to collect, C one owed to a supplier.
        public static int Letra(string tipo, string nro, int idCliente, int idProveedor, double monto, int idTipoLetra = 1)
        {
            var letra = new BlLetra
            {
                NroLetra = nro, IdFactura = 0, FechaGiro = DateTime.Today, Vencimiento = DateTime.Today.AddDays(30), Monto = monto,
                RefGirador = "", LugarGiro = "LIMA", IdCliente = idCliente, Registro = DateTime.Now, Usuario = "admin",
                Modifica = DateTime.Now, UserModifica = "admin", Estado = FlagEstadoPago.Pendiente, Tipo = tipo,
                IdProveedor = idProveedor, id_tipo_letra = idTipoLetra
            };
            int id = letra.AddLetra();
            Assert.True(id != 0, letra.MessageErrorConnection);
            return id;
        }

        // Selects the row of the grid whose column holds the value.
        public static void Elegir(DataGridView grid, string columna, object valor)
        {
            DataGridViewRow fila = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[columna].Value + "" == valor + "");
            grid.CurrentCell = fila.Cells[columna];
        }

        public static string[] Valores(DataGridView grid, string columna) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[columna].Value + "").ToArray();
    }
}

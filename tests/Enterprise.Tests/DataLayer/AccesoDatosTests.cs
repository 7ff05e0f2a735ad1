using System;
using System.Data;
using BusinessLayer;
using DataLayer;
using Xunit;

namespace Enterprise.Tests.DataLayer
{
    // Each way AccesoDatos reaches the server, through the business classes that use it.
    public class AccesoDatosTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from the prepared
        /// session.
        /// </summary>
        public AccesoDatosTests()
        {
            Entorno.Preparar();
        }

        [Fact]
        public void InsertDevuelveElIdYUpdateCuentaLasFilas()
        {
            // The GUID keeps the name unique on the shared database, whatever earlier runs left in
            // it.
            var banco = new BlBanco { NombreBanco = "Banco " + Guid.NewGuid().ToString("N"), Estado = "H" };
            banco.IdBanco = banco.addBanco();
            Assert.True(banco.IdBanco > 0, banco.MessageErrorConnection);

            // The non-ASCII characters check that text survives the trip to the server and back.
            banco.NombreBanco += " ñ €";
            Assert.Equal(1, banco.updateBanco());
            // An id that matches no row gives 0 affected rows rather than an error.
            Assert.Equal(0, new BlBanco { IdBanco = -1, NombreBanco = "x", Estado = "H" }.updateBanco());
            Assert.Equal(banco.NombreBanco, new BlBanco { IdBanco = banco.IdBanco }.getBanco().Rows[0]["NombreBanco"]);
        }

        [Fact]
        public void ResultadosConYSinParametros()
        {
            string nombre = "Filtro " + Guid.NewGuid().ToString("N");
            new BlBanco { NombreBanco = nombre, Estado = "H" }.addBanco();

            // The unique name filters down to exactly one row. The row count of getAllBanco is
            // larger only because the database holds other banks too.
            DataTable filtrados = new BlBanco().fillBanco(nombre);
            DataTable todos = new BlBanco().getAllBanco();

            Assert.Single(filtrados.Rows);
            Assert.Equal(nombre, filtrados.Rows[0]["NombreBanco"]);
            Assert.True(todos.Rows.Count > filtrados.Rows.Count);
            Assert.Equal("IdBanco", todos.Columns[0].ColumnName);
        }

        [Fact]
        public void SalidasDeTextoYDecimal()
        {
            var nota = new BlNotaCredito { CodNotaCredito = "", CodDocumento = "07", SerieDoc = "FC01", NroDoc = "1", CodigoMovimiento = "", IdCliente = 7,
                Monto = 150.75, NoAfecto = 100, Estado = "H", EstadoNota = "PENDIENTE", Reponsable = "ADMIN", FechaEmision = DateTime.Today,
                FechaRegistro = DateTime.Now, Periodo = "202401", IdTipoNotaCredito = 1, Glosa = "devolución", CodigoVenta = "V1" };

            string codigo = nota.addNotaCredito();
            // 100 not affected minus 30.25 leaves 69.75, compared to two decimals.
            double resto = nota.sp_nota_credito_modificar_no_afecto_registro_cobro_venta(7, codigo, 30.25);

            Assert.StartsWith("NC", codigo);
            Assert.Equal(69.75, resto, 2);
        }

        [Fact]
        public void LaTransaccionConfirmaOAbortaTodo()
        {
            string orden = "OC-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The order row has to exist before its state can change.
            new BlSqlDb().ejecutar("INSERT INTO ordencompra (codordencompra, estadoorden) VALUES ('" + orden + "', 'PENDIENTE')");

            int confirmada = new BlOrdenCompraEstado { CodOrdenCompra = orden, Estado = "APROBADO", Fecha = DateTime.Now, IdUsuario = 1, Observacion = "", Responsable = "ADMIN" }.CambiarEstadoOrden();
            // No order has this code, so the whole transaction rolls back and leaves no state row
            // behind.
            int abortada = new BlOrdenCompraEstado { CodOrdenCompra = orden + "X", Estado = "APROBADO", Fecha = DateTime.Now, IdUsuario = 1, Observacion = "", Responsable = "ADMIN" }.CambiarEstadoOrden();

            Assert.Equal(1, confirmada);
            Assert.Equal(0, abortada);
            var sql = new BlSqlDb();
            Assert.Equal("APROBADO", sql.ejecutarConsulta("SELECT estadoorden FROM ordencompra WHERE codordencompra = '" + orden + "'").Rows[0][0]);
            // count(*) comes back as a 64-bit integer, hence 0L.
            Assert.Equal(0L, sql.ejecutarConsulta("SELECT count(*) FROM ordencompraestado WHERE codordencompra = '" + orden + "X'").Rows[0][0]);
        }

        [Fact]
        public void SqlDeTextoYPruebaDeConexion()
        {
            Assert.True(new AccesoDatos().ProbarConexion(), AccesoDatos.MensajeErrorConectionGeneral);
            Assert.Single(new Skin10().ProCxDef010("public").Rows);
            Assert.Empty(new Skin10().ProCxDef010("no_existe").Rows);
        }

        [Fact]
        public void UnProcedimientoDesconocidoDevuelveNuloYElMotivo()
        {
            // The server has no procedure by this name: the call gives null, and the static
            // message names the procedure.
            DataTable dt = new BlNotaCredito().getAllNotaCredito();

            Assert.Null(dt);
            Assert.Contains("spGetAllNotaCredito", AccesoDatos.MensajeErrorConectionGeneral);
        }
    }
}

/*
 * Tests the free SQL screen. Ejecutar opens a new form, types the statement, runs it and returns
 * the form for inspection. A query fills the grid and puts its row count in the result label. An
 * update statement reports the rows it affected. A failing query shows a single error message
 * instead.
 */
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ralnevex.DbSql;
using Xunit;

namespace Enterprise.Tests.Ralnevex.DbSql
{
    public class FormManagementSqlTests
    {
        private static FormManagementSql Ejecutar(Ui ui, string sql)
        {
            var form = ui.Abrir(new FormManagementSql());
            Ui.Control<TextBoxX>(form, "textQuery").Text = sql;
            Ui.Control<ButtonX>(form, "btnEjecutar").PerformClick();
            return form;
        }

        [Fact]
        public void MuestraLasFilasDeUnaConsultaYLasAfectadasPorOtraOrden()
        {
            using (var ui = new Ui())
            {
                var form = Ejecutar(ui, "SELECT nombreusuario FROM usuario WHERE idusuario = 1");
                Assert.Equal("admin", ((DataTable)Ui.Control<DataGridViewX>(form, "dataGrid").DataSource).Rows[0][0]);
                Assert.Equal("1 fila(s)", Ui.Control<System.Windows.Forms.Label>(form, "lbResultado").Text);

                // Setting estado to itself leaves the data as it was but still counts one affected
                // row, so the label can be checked without altering user 1.
                form = Ejecutar(ui, "UPDATE usuario SET estado = estado WHERE idusuario = 1");
                Assert.Equal("1 fila(s) afectada(s)", Ui.Control<System.Windows.Forms.Label>(form, "lbResultado").Text);
                Assert.Empty(ui.Mensajes);
            }
        }

        [Fact]
        public void UnaConsultaErradaMuestraElError()
        {
            using (var ui = new Ui())
            {
                Ejecutar(ui, "SELECT * FROM tabla_que_no_existe");
                Assert.StartsWith("Error en la consulta : ", Assert.Single(ui.Mensajes));
            }
        }
    }
}

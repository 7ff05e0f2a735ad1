/*
 * Runs SQL typed by the user: the first word decides whether it is a query, whose rows fill the
 * grid, or a command, whose affected-row count is shown.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.DbSql
{
    /* Consola de consultas a la base de datos (superusuario): una consulta muestra sus filas, otra orden las filas afectadas */
    public partial class FormManagementSql : FormMasterForm
    {
        public FormManagementSql()
        {
            InitializeComponent();
        }

        private void btnEjecutar_Click(object sender, EventArgs e)
        {
            string sql = textQuery.Text.Trim();
            if (MensajesBox.MensajeValidacion(sql, "", "Escriba la consulta"))
                return;
            BlSqlDb sqlDb = new BlSqlDb();
            // Splitting on whitespace gives the first keyword; "  select * from t" after Trim
            // gives "SELECT", while "(select ..." gives "(SELECT" and takes the command branch.
            string inicio = sql.Split(' ', '\r', '\n', '\t')[0].ToUpper();
            if (inicio == "SELECT" || inicio == "WITH")
            {
                DataTable dt = sqlDb.ejecutarConsulta(sql);
                if (MensajesBox.MensajeValidacion(dt == null, "Error en la consulta : " + sqlDb.MessageErrorConnection))
                    return;
                dataGrid.DataSource = dt;
                lbResultado.Text = dt.Rows.Count + " fila(s)";
            }
            else
            {
                int filas = sqlDb.ejecutar(sql);
                // Failure here is detected by a non-empty error message, not by the returned
                // count.
                if (MensajesBox.MensajeValidacion(sqlDb.MessageErrorConnection != "", "Error en la consulta : " + sqlDb.MessageErrorConnection))
                    return;
                // Clears the grid so rows from an earlier query are not taken as this result.
                dataGrid.DataSource = null;
                lbResultado.Text = filas + " fila(s) afectada(s)";
            }
        }
    }
}

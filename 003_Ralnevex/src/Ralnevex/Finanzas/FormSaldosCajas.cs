/*
 * Builds a balance table with one row per box or bank account returned by GetCtasBancarias. Each
 * row takes Ingresos, Egresos and Saldo from the first row that datosCajaBancoExtra returns for
 * that account's id. The table is kept in memory and bound to the grid only after every account
 * has been read, both on load and on refresh.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Saldos de las cajas y cuentas bancarias del usuario: ingresos, egresos y transferencias */
    public partial class FormSaldosCajas : FormMasterForm
    {
        public FormSaldosCajas()
        {
            InitializeComponent();
        }

        private void FormSaldosCajas_Load(object sender, EventArgs e)
        {
            Mostrar();
        }

        private void Mostrar()
        {
            BlCajaBanco[] cajas = new ClaseGenerica().GetCtasBancarias();
            // A null account list leaves the grid exactly as it was, with no message.
            if (cajas == null)
                return;
            var dt = new DataTable();
            dt.Columns.Add("Caja");
            dt.Columns.Add("Cuenta");
            foreach (string columna in new[] { "Ingresos", "Egresos", "Saldo" })
                dt.Columns.Add(columna, typeof(decimal));

            var ope = new BlOperaciones();
            foreach (BlCajaBanco caja in cajas)
            {
                DataTable datos = ope.datosCajaBancoExtra(caja.IdCajaBanco);
                // One failed read stops the whole display. The rows already gathered are dropped
                // and the grid keeps its previous content.
                if (MensajesBox.MensajeAdvertencia(datos == null, "Error al obtener el saldo de " + caja.NombreCaja + ": " + ope.MessageErrorConnection))
                    return;
                dt.Rows.Add(caja.NombreCaja, caja.CuentaGeneral, datos.Rows[0]["Ingresos"], datos.Rows[0]["Egresos"], datos.Rows[0]["Saldo"]);
            }
            // Binding happens once at the end, so the grid never shows a partial list.
            dataGrid.DataSource = dt;
        }

        private void btnActualizar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }
    }
}

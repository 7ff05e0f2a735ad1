/*
 * Shows the kardex of one product in a chosen warehouse and adds a running stock balance to each
 * movement. On load the warehouse list is filled and the session warehouse is preselected. Mostrar
 * queries the movements, appends a Saldo column computed row by row, and keeps the table in
 * kardex. Printing then reuses exactly the table that was shown.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using ReportsLayer;

namespace Ralnevex.Almacen
{
    /* Kardex de un producto en un almacén: cada movimiento con el stock que va quedando */
    public partial class FormKardexAlmacen : FormMasterForm
    {
        /// <summary>
        /// Last kardex shown, including the computed Saldo column; null until the first successful
        /// query.
        /// </summary>
        private DataTable kardex;

        public FormKardexAlmacen()
        {
            InitializeComponent();
        }

        private void FormKardexAlmacen_Load(object sender, EventArgs e)
        {
            cbAlmacen.DisplayMember = "NombreAlmacen";
            cbAlmacen.ValueMember = "CodigoAlmacen";
            cbAlmacen.DataSource = new BlAlmacen().getAllAlmacen();
            // Set after DataSource so the value can be matched against the bound list.
            cbAlmacen.SelectedValue = BlConfiguracion.CCodigoAlmacen;
        }

        private void btnMostrar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(textCodigo.Text.Trim() == "", "Ingrese el código del producto"))
                return;
            BlProducto producto = new BlProducto { CodigoProducto = textCodigo.Text.Trim() };
            // A null SelectedValue concatenated with "" becomes an empty string instead of
            // throwing.
            kardex = producto.Kardex(cbAlmacen.SelectedValue + "");
            if (kardex == null)
            {
                MensajesBox.MensajeError("Error en la conexión : " + producto.MessageErrorConnection);
                return;
            }
            // The query result must not already contain a Saldo column, because adding a duplicate
            // column name throws; each click gets a fresh table, so repeated clicks do not
            // collide.
            kardex.Columns.Add("Saldo", typeof(decimal));
            decimal saldo = 0;
            foreach (DataRow fila in kardex.Rows)
            {
                // The balance accumulates in the order the rows arrive: an entry of 10 and then an
                // exit of 3 give Saldo 10 and then 7.
                saldo += Convert.ToDecimal(fila["CantEntra"]) - Convert.ToDecimal(fila["CantSal"]);
                fila["Saldo"] = saldo;
            }
            dataGrid.DataSource = kardex;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (MensajesBox.MensajeValidacion(kardex == null || kardex.Rows.Count == 0, "No hay movimientos para imprimir"))
                return;
            new RlImpresion().PrintKardex(kardex, BlConfiguracion.CResponsable, cbAlmacen.Text, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema);
        }
    }
}

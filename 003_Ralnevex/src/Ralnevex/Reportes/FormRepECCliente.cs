/*
 * Produces a client's account statement for a date range in a chosen currency. The client is
 * picked through the client search dialog, which also supplies the name and tax id kept for the
 * header. Loading is blocked until a client is chosen. When printing, the client is looked up
 * again for the address, and the currency name and symbol are taken from the selected currency
 * row.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.UtilForm;
using Ralnevex.Ventas;
using ReportsLayer;

namespace Ralnevex.Reportes
{
    /* Estado de cuenta de un cliente: saldo anterior, ventas y pagos del periodo en una moneda */
    public partial class FormRepECCliente : FormReporteBase
    {
        /// <summary>
        /// Remains 0 until a client is picked, and FiltrosValidos blocks loading while it is 0.
        /// </summary>
        private int idCliente;
        private string ruc = "";

        public FormRepECCliente()
        {
            InitializeComponent();
            OcultarAlmacen();
        }

        private void FormRepECCliente_Load(object sender, EventArgs e)
        {
            cbMoneda.DisplayMember = "NombreMoneda";
            cbMoneda.ValueMember = "IdMoneda";
            cbMoneda.DataSource = new BlMoneda().getAllMoneda();
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            FormBuscarClientes buscar = new FormBuscarClientes(true);
            buscar.ShowDialog();
            // A closed dialog with no selection leaves the previous client in place.
            if (!buscar.Seleccionado) return;
            // The dialog returns the id as text, and it is parsed to int.
            idCliente = int.Parse(buscar.SelIdCliente);
            textCliente.Text = buscar.SelNombres;
            ruc = buscar.SelRuc;
        }

        protected override bool FiltrosValidos()
        {
            return !MensajesBox.MensajeValidacion(idCliente == 0, "Seleccione el cliente");
        }

        protected override DataTable Cargar()
        {
            // SelectedValue is cast to int, so the currency table's IdMoneda must hold int values.
            return new BlCliente { IdCliente = idCliente }.GetEstadoCuentaCliente(dtpDesde.Value, dtpHasta.Value, (int)cbMoneda.SelectedValue);
        }

        protected override void Imprimir(DataTable tabla)
        {
            DataTable cliente = new BlCliente { IdCliente = idCliente }.getCliente();
            // If the client cannot be read or has no row, the address is printed empty.
            string direccion = cliente != null && cliente.Rows.Count > 0 ? cliente.Rows[0]["Direccion"] + "" : "";
            // The selected item is a DataRowView of the currency table, which supplies the name
            // and symbol for the report.
            DataRowView moneda = (DataRowView)cbMoneda.SelectedItem;
            new RlReportes().PrintEstadoCuentaCliente(tabla, BlConfiguracion.CResponsable, BlConfiguracion.ENombreEmpresa, BlConfiguracion.RNombreSistema,
                dtpDesde.Value.ToShortDateString(), dtpHasta.Value.ToShortDateString(), textCliente.Text, ruc, direccion,
                CnUtil.addCeros(idCliente + "", 5), moneda["NombreMoneda"] + "", moneda["Simbolo"] + "");
        }
    }
}

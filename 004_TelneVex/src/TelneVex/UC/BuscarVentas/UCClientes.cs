/*
 * Client name filter for the sales search: each edit stores the trimmed text in
 * BlConfiguracion.bvCliente, and Enter asks the owning FormNuevoBuscarVentas to search.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using TelneVex.Gestion;

namespace TelneVex.UC.BuscarVentas
{
    /* Filtro de la búsqueda de ventas: el nombre del cliente; Enter busca */
    public partial class UCClientes : UserControl
    {
        private readonly FormNuevoBuscarVentas vBuscador;

        public UCClientes(FormNuevoBuscarVentas buscador)
        {
            InitializeComponent();
            vBuscador = buscador;
        }

        private void textCliente_TextChanged(object sender, EventArgs e)
        {
            BlConfiguracion.bvCliente = textCliente.Text.Trim();
        }

        private void textCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                vBuscador.buscarVentas();
                // Suppressing the key keeps the Enter from reaching the text box once the search
                // has been started.
                e.SuppressKeyPress = true;
            }
        }
    }
}

/*
 * Lists bills owed to suppliers, filtered in memory by bill type, and pays the selected one: it
 * records an outflow for the full amount linked to the bill and supplier, then marks the bill
 * cancelled. Buscar reloads from the database and reapplies the type filter; changing the type
 * only refilters the loaded rows. If marking the bill fails, the payment stays recorded.
 */
using System;
using System.Data;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Pago de las letras de cambio giradas por los proveedores */
    public partial class FormOpePagoLetras : FormMasterForm
    {
        private const string CodTipoOpePagoLetra = "12"; // PAGO DE LETRAS

        public FormOpePagoLetras()
        {
            InitializeComponent();
        }

        private void FormOpePagoLetras_Load(object sender, EventArgs e)
        {
            ClassOperaciones.CargarCombos(cbCaja, cbFormaPago);
            DataTable tipos = new BlTipoLetra().getAllTipoLetra();
            if (tipos != null)
            {
                DataRow todos = tipos.NewRow();
                todos["id_tipo_letra"] = 0;
                todos["descripcion"] = "TODOS";
                tipos.Rows.InsertAt(todos, 0);
            }
            cbTipoLetra.DisplayMember = "descripcion";
            cbTipoLetra.ValueMember = "id_tipo_letra";
            // Binding can raise SelectedIndexChanged before Buscar has filled the grid; Filtrar's
            // null check covers that case.
            cbTipoLetra.DataSource = tipos;
            Buscar();
        }

        private void Buscar()
        {
            var ope = new BlOperaciones();
            DataTable dt = ope.FillLetrasPendientesPago(textBuscar.Text);
            if (!MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las letras pendientes: " + ope.MessageErrorConnection))
            {
                dataGrid.DataSource = dt;
                Filtrar();
            }
        }

        private void Filtrar()
        {
            // The grid's source is read back as a DataTable; it is null before the first
            // successful search.
            var dt = dataGrid.DataSource as DataTable;
            // Type 3 gives the filter "IdTipoLetra = 3"; the view hides rows without removing them
            // from the table.
            if (dt != null)
                dt.DefaultView.RowFilter = Convert.ToInt32(cbTipoLetra.SelectedValue) == 0 ? "" : "IdTipoLetra = " + cbTipoLetra.SelectedValue;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void cbTipoLetra_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            if (MensajesBox.IsNullMensajeValidacion(dataGrid.CurrentRow, "Seleccione la letra a pagar"))
                return;
            // Values come from the current row, which under a filter is one of the visible rows.
            int idLetra = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdLetra"].Value);
            string nroLetra = dataGrid.CurrentRow.Cells["NroLetra"].Value + "";
            double monto = Convert.ToDouble(dataGrid.CurrentRow.Cells["Monto"].Value);

            BlOperaciones ope = ClassOperaciones.Nueva("E", CodTipoOpePagoLetra, "PAGO LETRA " + nroLetra, monto, cbCaja, cbFormaPago);
            ope.IdLetra = idLetra;
            ope.op_letra = true;
            // The supplier id from the row ties the payment to the supplier who drew the bill.
            ope.IdProveedor = Convert.ToInt32(dataGrid.CurrentRow.Cells["IdProveedor"].Value);
            ope.Documento = "LETRA " + nroLetra;
            if (ope.addOperaciones() == 0)
            {
                MensajesBox.MensajeError("No se pudo registrar el pago: " + ope.MessageErrorConnection);
                return;
            }
            // Reached only after the payment operation was saved.
            var letra = new BlLetra { IdLetra = idLetra, Estado = FlagEstadoPago.Cancelado };
            if (letra.UpdateEstadoLetra() == 0)
            {
                MensajesBox.MensajeError("No se pudo actualizar el estado de la letra: " + letra.MessageErrorConnection);
                return;
            }
            MensajesBox.MensajeInformation("Letra pagada");
            // Reloading also reapplies the current type filter.
            Buscar();
        }
    }
}

/*
 * Records the delivery state chosen in cbEstado for one sale, or for every sale placed in blVentas
 * before saving. For each sale it writes a delivery row and updates the sale, all inside one
 * database transaction. A caller reads Aceptar after the form closes to learn whether the save was
 * committed.
 */
using System;
using System.Collections.Generic;
using BusinessLayer;
using DataLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace TelneVex.Servicios
{
    /* Estado de entrega de los lentes de una venta (o de las ventas seleccionadas, blVentas): registra la entrega y
       deja el estado en la venta */
    public partial class FormEntregaOrden : FormMasterForm
    {
        private readonly string vCodigoVenta;
        public List<BlVenta> blVentas { get; set; } = new List<BlVenta>();
        public bool Aceptar { get; private set; }

        public FormEntregaOrden(string codigoVenta, double saldo)
        {
            InitializeComponent();
            vCodigoVenta = codigoVenta;
            labelSaldo.Text = "Saldo : " + saldo.ToString("N2");
            cbEstado.SelectedIndex = 1;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A filled blVentas takes the place of the sale given to the constructor.
            List<BlVenta> ventas = blVentas.Count > 0 ? blVentas : new List<BlVenta> { new BlVenta { CodigoVenta = vCodigoVenta } };
            AccesoDatos objAd = new AccesoDatos();
            objAd.StartTransaccion();
            int resultado = 1;
            foreach (BlVenta venta in ventas)
            {
                // The state code is the first two characters of the combo text, so each item must
                // start with its two-character code.
                venta.CodEstadoEntrega = cbEstado.Text.Substring(0, 2);
                BlVentaEntrega entrega = new BlVentaEntrega
                {
                    CodigoVenta = venta.CodigoVenta,
                    IdUsuario = BlConfiguracion.CIdUsuario,
                    FechaEntregado = dtpFecha.Value,
                    FechaRegistro = DateTime.Now,
                    Observacion = textObservacion.Text,
                    IdCajaChica = BlConfiguracion.CIdCajaChica,
                    CodEstadoEntrega = venta.CodEstadoEntrega
                };
                // Both calls share objAd and its transaction. If AddVentaEntrega returns 0, the
                // sale update is skipped, the loop stops, and everything done so far is rolled
                // back below.
                if (entrega.AddVentaEntrega(objAd) == 0 || venta.UpdateEstadoEntregaVenta(objAd) == 0)
                {
                    resultado = 0;
                    break;
                }
            }
            if (resultado == 0)
            {
                objAd.AbortTransaction();
                MensajesBox.MensajeError("No se pudo registrar la entrega: " + AccesoDatos.MensajeErrorConectionGeneral);
                return;
            }
            objAd.ConfirmTransaction();
            Aceptar = true;
            Close();
        }
    }
}

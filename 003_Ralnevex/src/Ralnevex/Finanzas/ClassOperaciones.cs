using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.ClassLib;
using Ralnevex.UtilForm;

namespace Ralnevex.Finanzas
{
    /* Datos comunes de las operaciones de caja que registran las pantallas de finanzas */
    public static class ClassOperaciones
    {
        /// <summary>
        /// Carga las cajas/cuentas del usuario (la caja de la sesión seleccionada) y las formas de pago
        /// </summary>
        public static void CargarCombos(ComboBox cbCaja, ComboBox cbFormaPago)
        {
            cbCaja.DisplayMember = "NombreCaja";
            cbCaja.ValueMember = "IdCajaBanco";
            cbCaja.DataSource = new ClaseGenerica().GetCtasBancarias();
            cbCaja.SelectedValue = BlConfiguracion.CIdCajaBanco;
            if (cbFormaPago == null)
                return;
            cbFormaPago.DisplayMember = "NombreFormaPago";
            cbFormaPago.ValueMember = "IdFormaPago";
            cbFormaPago.DataSource = new BlFormaPago().GetAllFormaPagoOpe();
        }

        /// <summary>
        /// Ventas válidas del almacén pendientes de pago, del cliente cuyo nombre contiene el texto (la primera página de 100)
        /// </summary>
        public static DataTable VentasPendientes(string cliente)
        {
            var venta = new BlVenta();
            DataTable dt = venta.FillVentaDirecta(DateTime.Today, DateTime.Today, "", cliente, "", "", true, FlagLogico.SI, FlagLogico.NO,
                BlConfiguracion.CCodigoAlmacen, 0, 100, FlagEstado.Habilitado);
            MensajesBox.MensajeAdvertencia(dt == null, "Error al obtener las ventas pendientes: " + venta.MessageErrorConnection);
            return dt;
        }

        public static double Monto(TextBox textMonto)
        {
            double monto;
            return double.TryParse(textMonto.Text, out monto) ? monto : 0;
        }

        /// <summary>
        /// Operación de la sesión actual en la caja y forma de pago seleccionadas; tipo I ingreso, E egreso
        /// </summary>
        public static BlOperaciones Nueva(string tipo, string codTipoOperacion, string concepto, double monto, ComboBox cbCaja, ComboBox cbFormaPago)
        {
            return new BlOperaciones
            {
                Tipo = tipo,
                CodigoTipoOperacion = codTipoOperacion,
                Concepto = concepto,
                Monto = monto,
                Pagado = monto,
                AfectaCaja = FlagLogico.SI,
                Documento = "",
                Estado = FlagEstado.Habilitado,
                FechaOperacion = DateTime.Now,
                FechaRegistro = DateTime.Now,
                FechaModificacion = DateTime.Now,
                Responsable = BlConfiguracion.CResponsable,
                IdCajaChica = BlConfiguracion.CIdCajaChica,
                CodigoVenta = "",
                CodNotaCredito = "",
                IdCajaBanco = Convert.ToInt32(cbCaja.SelectedValue),
                IdFormaPago = Convert.ToInt32(cbFormaPago.SelectedValue),
                IdMoneda = BlConfiguracion.CIdMonedaDefecto,
                IdPersonal = BlConfiguracion.CIdPersonal
            };
        }
    }
}

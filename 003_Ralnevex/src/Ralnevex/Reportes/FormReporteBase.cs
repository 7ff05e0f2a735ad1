using System;
using System.Data;
using BusinessLayer;
using DataLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;

namespace Ralnevex.Reportes
{
    /* Pantalla base de los reportes: filtros (fechas, almacén), grilla con las filas del reporte y botón de impresión */
    public partial class FormReporteBase : FormMasterForm
    {
        public FormReporteBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filas del reporte según los filtros (null si la consulta falló)
        /// </summary>
        protected virtual DataTable Cargar() { return null; }

        /// <summary>
        /// Abre el reporte con las filas mostradas en la grilla
        /// </summary>
        protected virtual void Imprimir(DataTable tabla) { }

        /// <summary>
        /// Revisa los filtros obligatorios antes de consultar
        /// </summary>
        protected virtual bool FiltrosValidos() { return true; }

        protected string CodigoAlmacen { get { return cbAlmacen.SelectedValue + ""; } }

        protected string Periodo { get { return "DEL " + dtpDesde.Value.ToShortDateString() + " AL " + dtpHasta.Value.ToShortDateString(); } }

        protected void OcultarFechas()
        {
            labelDesde.Visible = dtpDesde.Visible = labelHasta.Visible = dtpHasta.Visible = false;
        }

        protected void OcultarAlmacen()
        {
            labelAlmacen.Visible = cbAlmacen.Visible = false;
        }

        private void FormReporteBase_Load(object sender, EventArgs e)
        {
            dtpDesde.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            DataTable almacenes = new BlAlmacen().getAllAlmacen();
            if (almacenes == null) return;
            cbAlmacen.DisplayMember = "NombreAlmacen";
            cbAlmacen.ValueMember = "CodigoAlmacen";
            cbAlmacen.DataSource = almacenes;
            cbAlmacen.SelectedValue = BlConfiguracion.CCodigoAlmacen;
        }

        private void btnMostrar_Click(object sender, EventArgs e)
        {
            if (!FiltrosValidos()) return;
            WaitFormRalnevex.Wait();
            DataTable tabla = Cargar();
            WaitFormRalnevex.ClearWait();
            if (MensajesBox.MensajeAdvertencia(tabla == null, "Error de Conexión : " + AccesoDatos.MensajeErrorConectionGeneral)) return;
            dataGrid.DataSource = tabla;
            MensajesBox.MensajeValidacion(tabla.Rows.Count == 0, "No se encontraron registros con los filtros elegidos");
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            DataTable tabla = dataGrid.DataSource as DataTable;
            if (!MensajesBox.MensajeValidacion(tabla == null || tabla.Rows.Count == 0, "No hay registros que imprimir: presione Mostrar"))
                Imprimir(tabla);
        }
    }
}

/*
 * Collects lens supplement choices from twelve checkboxes and returns them to the caller through
 * three public fields. When the select button is clicked, seleccionarSuplementos adds a fixed
 * price for each checked box to vPrecioSuplementos. It then calls generarDescripcion, which
 * rebuilds vDescripcion from the same boxes. vCambios is then set to true and the form closes. A
 * caller reads the fields after the form closes; vCambios stays false if the form is closed any
 * other way.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;

namespace TelneVex.Gestion.Venta.Lunas
{
    public partial class FormSuplementosNacionales : Ralnevex.FormMaster.FormMasterForm
    {
        public bool vCambios = false;
        public double vPrecioSuplementos = 0;
        public string vDescripcion = "";

        public FormSuplementosNacionales()
        {
            InitializeComponent();
        }

        private void FormSuplementosNacionales_Load(object sender, EventArgs e)
        {

        }

        private void seleccionarSuplementos()
        {
            // Each checked box adds its price to the current total, which starts at 0; for
            // example, REDUCCION DIAMETRO (15) and ESPEJADO (89) together give 104.
            vPrecioSuplementos += chkReduccionDiametro.Checked ? 15 : 0;
            vPrecioSuplementos += chkIncrementoEspesor.Checked ? 24 : 0;
            vPrecioSuplementos += chkAumentoDeDiametro.Checked ? 24 : 0;
            vPrecioSuplementos += chkCurvaBaseEspecial.Checked ? 15 : 0;
            vPrecioSuplementos += chkColoreado.Checked ? 20 : 0;
            vPrecioSuplementos += chkUltravioleta.Checked ? 20 : 0;
            vPrecioSuplementos += chkEspejado.Checked ? 89 : 0;
            vPrecioSuplementos += chkDescentrado.Checked ? 16 : 0;
            vPrecioSuplementos += chkPrisma.Checked ? 16 : 0;
            vPrecioSuplementos += chkBicelBrillante.Checked ? 12 : 0;
            vPrecioSuplementos += chkFaceteado.Checked ? 12 : 0;
            vPrecioSuplementos += chkCambioDeForma.Checked ? 10 : 0;

            generarDescripcion();
        }

        private void generarDescripcion ()
        {
            // Cleared first, so the text lists only the boxes checked now. Each label has a space
            // on both sides, so two checked boxes give " COLOREADO  PRISMA ".
            vDescripcion = "";
            vDescripcion += chkReduccionDiametro.Checked ? " REDUCCION DIAMETRO " : "";
            vDescripcion += chkIncrementoEspesor.Checked ? " INCREMENTO ESPESOR " : "";
            vDescripcion += chkAumentoDeDiametro.Checked ? " AUMENTO DE DIAMETRO " : "";
            vDescripcion += chkCurvaBaseEspecial.Checked ? " CURVA BASE ESPECIAL " : "";
            vDescripcion += chkColoreado.Checked ? " COLOREADO " : "";
            vDescripcion += chkUltravioleta.Checked ? " ULTRAVIOLETA " : "";
            vDescripcion += chkEspejado.Checked ? " ESPEJADO " : "";
            vDescripcion += chkDescentrado.Checked ? " DESCENTRADO " : "";
            vDescripcion += chkPrisma.Checked ? " PRISMA " : "";
            vDescripcion += chkBicelBrillante.Checked ? " BICEL BRILLANTE " : "";
            vDescripcion += chkFaceteado.Checked ? " FACETEADO " : "";
            vDescripcion += chkCambioDeForma.Checked ? " CAMBIO DE FORMA " : "";
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            seleccionarSuplementos();
            // Set after the price and description are filled in, just before closing, so the
            // caller finds all three fields ready together.
            vCambios = true;
            this.Close();
        }
    }
}

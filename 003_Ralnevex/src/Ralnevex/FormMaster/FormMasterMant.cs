/*
 * Base form for maintenance screens. Each toolbar button's click handler calls a virtual method
 * that does nothing here, so a derived form overrides the actions it supports and hides the other
 * buttons with the VisibleButton methods. OnLoad sends the toolbar to the back before running the
 * base load.
 */
using System;

namespace Ralnevex.FormMaster
{
    /* Formulario base de los mantenimientos: barra de Nuevo, Modificar, Mostrar, Anular, Detalle, impresión y Excel */
    public partial class FormMasterMant : FormMasterForm
    {
        public FormMasterMant()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These defaults are empty, so a visible button whose method is not overridden does
        /// nothing when clicked.
        /// </summary>
        public virtual void Nuevo() { }
        public virtual void Modificar() { }
        public virtual void Mostrar() { }
        public virtual void Anular() { }
        public virtual void Detalle() { }
        public virtual void PrintDoc() { }
        public virtual void PrintLista() { }
        public virtual void Excel() { }

        /// <summary>
        /// Each call toggles one button independently; a derived form calls these in its
        /// constructor or load.
        /// </summary>
        public void VisibleButtonNuevo(bool visible) { bNuevo.Visible = visible; }
        public void VisibleButtonModificar(bool visible) { bModificar.Visible = visible; }
        public void VisibleButtonMostrar(bool visible) { bMostrar.Visible = visible; }
        public void VisibleButtonAnular(bool visible) { bAnular.Visible = visible; }
        public void VisibleButtonDetalle(bool visible) { bDetalle.Visible = visible; }
        public void VisibleButtonPrintDoc(bool visible) { bPrintDoc.Visible = visible; }
        public void VisibleButtonPrintLista(bool visible) { bPrintLista.Visible = visible; }
        public void VisibleButtonExcel(bool visible) { bExcel.Visible = visible; }

        protected override void OnLoad(EventArgs e)
        {
            // This runs before base.OnLoad raises Load, so the bar is already at the back of the
            // z-order when the derived Load handlers run.
            barraMant.SendToBack();
            base.OnLoad(e);
        }

        /// <summary>
        /// The handlers only forward the click, so the behavior comes entirely from the derived
        /// overrides.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e) { Nuevo(); }
        private void bModificar_Click(object sender, EventArgs e) { Modificar(); }
        private void bMostrar_Click(object sender, EventArgs e) { Mostrar(); }
        private void bAnular_Click(object sender, EventArgs e) { Anular(); }
        private void bDetalle_Click(object sender, EventArgs e) { Detalle(); }
        private void bPrintDoc_Click(object sender, EventArgs e) { PrintDoc(); }
        private void bPrintLista_Click(object sender, EventArgs e) { PrintLista(); }
        private void bExcel_Click(object sender, EventArgs e) { Excel(); }
    }
}

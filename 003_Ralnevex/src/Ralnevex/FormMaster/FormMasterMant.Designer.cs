namespace Ralnevex.FormMaster
{
    partial class FormMasterMant
    {
        private void InitializeComponent()
        {
            this.barraMant = new System.Windows.Forms.ToolStrip();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bModificar = new System.Windows.Forms.ToolStripButton();
            this.bMostrar = new System.Windows.Forms.ToolStripButton();
            this.bAnular = new System.Windows.Forms.ToolStripButton();
            this.bDetalle = new System.Windows.Forms.ToolStripButton();
            this.bPrintDoc = new System.Windows.Forms.ToolStripButton();
            this.bPrintLista = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.barraMant.SuspendLayout();
            this.SuspendLayout();
            // 
            // barraMant
            // 
            this.barraMant.Dock = System.Windows.Forms.DockStyle.Top;
            this.barraMant.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.barraMant.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bModificar,
            this.bMostrar,
            this.bAnular,
            this.bDetalle,
            this.bPrintDoc,
            this.bPrintLista,
            this.bExcel});
            this.barraMant.Name = "barraMant";
            // 
            // bNuevo
            // 
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.Text = "Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bModificar
            // 
            this.bModificar.Name = "bModificar";
            this.bModificar.Text = "Modificar";
            this.bModificar.Click += new System.EventHandler(this.bModificar_Click);
            // 
            // bMostrar
            // 
            this.bMostrar.Name = "bMostrar";
            this.bMostrar.Text = "Mostrar";
            this.bMostrar.Click += new System.EventHandler(this.bMostrar_Click);
            // 
            // bAnular
            // 
            this.bAnular.Name = "bAnular";
            this.bAnular.Text = "Anular";
            this.bAnular.Click += new System.EventHandler(this.bAnular_Click);
            // 
            // bDetalle
            // 
            this.bDetalle.Name = "bDetalle";
            this.bDetalle.Text = "Detalle";
            this.bDetalle.Click += new System.EventHandler(this.bDetalle_Click);
            // 
            // bPrintDoc
            // 
            this.bPrintDoc.Name = "bPrintDoc";
            this.bPrintDoc.Text = "Imprimir";
            this.bPrintDoc.Click += new System.EventHandler(this.bPrintDoc_Click);
            // 
            // bPrintLista
            // 
            this.bPrintLista.Name = "bPrintLista";
            this.bPrintLista.Text = "Imprimir Lista";
            this.bPrintLista.Click += new System.EventHandler(this.bPrintLista_Click);
            // 
            // bExcel
            // 
            this.bExcel.Name = "bExcel";
            this.bExcel.Text = "Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // FormMasterMant
            // 
            this.Controls.Add(this.barraMant);
            this.Name = "FormMasterMant";
            this.barraMant.ResumeLayout(false);
            this.barraMant.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip barraMant;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bModificar;
        private System.Windows.Forms.ToolStripButton bMostrar;
        private System.Windows.Forms.ToolStripButton bAnular;
        private System.Windows.Forms.ToolStripButton bDetalle;
        private System.Windows.Forms.ToolStripButton bPrintDoc;
        private System.Windows.Forms.ToolStripButton bPrintLista;
        private System.Windows.Forms.ToolStripButton bExcel;
    }
}

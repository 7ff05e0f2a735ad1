namespace TelneVex.Gestion.Venta.Lunas
{
    partial class FormSuplementosNacionales
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSuplementosNacionales));
            this.gbSuplementos = new System.Windows.Forms.GroupBox();
            this.chkEspejado = new System.Windows.Forms.CheckBox();
            this.chkCambioDeForma = new System.Windows.Forms.CheckBox();
            this.chkFaceteado = new System.Windows.Forms.CheckBox();
            this.chkBicelBrillante = new System.Windows.Forms.CheckBox();
            this.chkPrisma = new System.Windows.Forms.CheckBox();
            this.chkDescentrado = new System.Windows.Forms.CheckBox();
            this.chkUltravioleta = new System.Windows.Forms.CheckBox();
            this.chkColoreado = new System.Windows.Forms.CheckBox();
            this.chkCurvaBaseEspecial = new System.Windows.Forms.CheckBox();
            this.chkAumentoDeDiametro = new System.Windows.Forms.CheckBox();
            this.chkIncrementoEspesor = new System.Windows.Forms.CheckBox();
            this.chkReduccionDiametro = new System.Windows.Forms.CheckBox();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.gbSuplementos.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSuplementos
            // 
            this.gbSuplementos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSuplementos.Controls.Add(this.chkEspejado);
            this.gbSuplementos.Controls.Add(this.chkCambioDeForma);
            this.gbSuplementos.Controls.Add(this.chkFaceteado);
            this.gbSuplementos.Controls.Add(this.chkBicelBrillante);
            this.gbSuplementos.Controls.Add(this.chkPrisma);
            this.gbSuplementos.Controls.Add(this.chkDescentrado);
            this.gbSuplementos.Controls.Add(this.chkUltravioleta);
            this.gbSuplementos.Controls.Add(this.chkColoreado);
            this.gbSuplementos.Controls.Add(this.chkCurvaBaseEspecial);
            this.gbSuplementos.Controls.Add(this.chkAumentoDeDiametro);
            this.gbSuplementos.Controls.Add(this.chkIncrementoEspesor);
            this.gbSuplementos.Controls.Add(this.chkReduccionDiametro);
            this.gbSuplementos.Location = new System.Drawing.Point(8, 6);
            this.gbSuplementos.Name = "gbSuplementos";
            this.gbSuplementos.Size = new System.Drawing.Size(378, 223);
            this.gbSuplementos.TabIndex = 9;
            this.gbSuplementos.TabStop = false;
            this.gbSuplementos.Text = "Suplementos";
            // 
            // chkEspejado
            // 
            this.chkEspejado.AutoSize = true;
            this.chkEspejado.Location = new System.Drawing.Point(6, 156);
            this.chkEspejado.Name = "chkEspejado";
            this.chkEspejado.Size = new System.Drawing.Size(82, 17);
            this.chkEspejado.TabIndex = 11;
            this.chkEspejado.Text = "ESPEJADO";
            this.chkEspejado.UseVisualStyleBackColor = true;
            // 
            // chkCambioDeForma
            // 
            this.chkCambioDeForma.AutoSize = true;
            this.chkCambioDeForma.Location = new System.Drawing.Point(220, 65);
            this.chkCambioDeForma.Name = "chkCambioDeForma";
            this.chkCambioDeForma.Size = new System.Drawing.Size(126, 17);
            this.chkCambioDeForma.TabIndex = 10;
            this.chkCambioDeForma.Text = "CAMBIO DE FORMA";
            this.chkCambioDeForma.UseVisualStyleBackColor = true;
            // 
            // chkFaceteado
            // 
            this.chkFaceteado.AutoSize = true;
            this.chkFaceteado.Location = new System.Drawing.Point(220, 43);
            this.chkFaceteado.Name = "chkFaceteado";
            this.chkFaceteado.Size = new System.Drawing.Size(90, 17);
            this.chkFaceteado.TabIndex = 9;
            this.chkFaceteado.Text = "FACETEADO";
            this.chkFaceteado.UseVisualStyleBackColor = true;
            // 
            // chkBicelBrillante
            // 
            this.chkBicelBrillante.AutoSize = true;
            this.chkBicelBrillante.Location = new System.Drawing.Point(220, 19);
            this.chkBicelBrillante.Name = "chkBicelBrillante";
            this.chkBicelBrillante.Size = new System.Drawing.Size(118, 17);
            this.chkBicelBrillante.TabIndex = 8;
            this.chkBicelBrillante.Text = "BICEL BRILLANTE";
            this.chkBicelBrillante.UseVisualStyleBackColor = true;
            // 
            // chkPrisma
            // 
            this.chkPrisma.AutoSize = true;
            this.chkPrisma.Location = new System.Drawing.Point(6, 202);
            this.chkPrisma.Name = "chkPrisma";
            this.chkPrisma.Size = new System.Drawing.Size(67, 17);
            this.chkPrisma.TabIndex = 7;
            this.chkPrisma.Text = "PRISMA";
            this.chkPrisma.UseVisualStyleBackColor = true;
            // 
            // chkDescentrado
            // 
            this.chkDescentrado.AutoSize = true;
            this.chkDescentrado.Location = new System.Drawing.Point(6, 179);
            this.chkDescentrado.Name = "chkDescentrado";
            this.chkDescentrado.Size = new System.Drawing.Size(108, 17);
            this.chkDescentrado.TabIndex = 6;
            this.chkDescentrado.Text = "DESCENTRADO";
            this.chkDescentrado.UseVisualStyleBackColor = true;
            // 
            // chkUltravioleta
            // 
            this.chkUltravioleta.AutoSize = true;
            this.chkUltravioleta.Location = new System.Drawing.Point(6, 133);
            this.chkUltravioleta.Name = "chkUltravioleta";
            this.chkUltravioleta.Size = new System.Drawing.Size(107, 17);
            this.chkUltravioleta.TabIndex = 5;
            this.chkUltravioleta.Text = "ULTRAVIOLETA";
            this.chkUltravioleta.UseVisualStyleBackColor = true;
            // 
            // chkColoreado
            // 
            this.chkColoreado.AutoSize = true;
            this.chkColoreado.Location = new System.Drawing.Point(6, 110);
            this.chkColoreado.Name = "chkColoreado";
            this.chkColoreado.Size = new System.Drawing.Size(93, 17);
            this.chkColoreado.TabIndex = 4;
            this.chkColoreado.Text = "COLOREADO";
            this.chkColoreado.UseVisualStyleBackColor = true;
            // 
            // chkCurvaBaseEspecial
            // 
            this.chkCurvaBaseEspecial.AutoSize = true;
            this.chkCurvaBaseEspecial.Location = new System.Drawing.Point(6, 88);
            this.chkCurvaBaseEspecial.Name = "chkCurvaBaseEspecial";
            this.chkCurvaBaseEspecial.Size = new System.Drawing.Size(148, 17);
            this.chkCurvaBaseEspecial.TabIndex = 3;
            this.chkCurvaBaseEspecial.Text = "CURVA BASE ESPECIAL";
            this.chkCurvaBaseEspecial.UseVisualStyleBackColor = true;
            // 
            // chkAumentoDeDiametro
            // 
            this.chkAumentoDeDiametro.AutoSize = true;
            this.chkAumentoDeDiametro.Location = new System.Drawing.Point(6, 65);
            this.chkAumentoDeDiametro.Name = "chkAumentoDeDiametro";
            this.chkAumentoDeDiametro.Size = new System.Drawing.Size(158, 17);
            this.chkAumentoDeDiametro.TabIndex = 2;
            this.chkAumentoDeDiametro.Text = "AUMENTO DE DIAMETRO";
            this.chkAumentoDeDiametro.UseVisualStyleBackColor = true;
            // 
            // chkIncrementoEspesor
            // 
            this.chkIncrementoEspesor.AutoSize = true;
            this.chkIncrementoEspesor.Location = new System.Drawing.Point(6, 42);
            this.chkIncrementoEspesor.Name = "chkIncrementoEspesor";
            this.chkIncrementoEspesor.Size = new System.Drawing.Size(152, 17);
            this.chkIncrementoEspesor.TabIndex = 1;
            this.chkIncrementoEspesor.Text = "INCREMENTO ESPESOR";
            this.chkIncrementoEspesor.UseVisualStyleBackColor = true;
            // 
            // chkReduccionDiametro
            // 
            this.chkReduccionDiametro.AutoSize = true;
            this.chkReduccionDiametro.Location = new System.Drawing.Point(6, 19);
            this.chkReduccionDiametro.Name = "chkReduccionDiametro";
            this.chkReduccionDiametro.Size = new System.Drawing.Size(150, 17);
            this.chkReduccionDiametro.TabIndex = 0;
            this.chkReduccionDiametro.Text = "REDUCCION DIAMETRO";
            this.chkReduccionDiametro.UseVisualStyleBackColor = true;
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSeleccionar.Location = new System.Drawing.Point(8, 235);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(75, 23);
            this.btnSeleccionar.TabIndex = 10;
            this.btnSeleccionar.Text = "Seleccionar";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // FormSuplementosNacionales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(394, 264);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.gbSuplementos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSuplementosNacionales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Suplementos";
            this.Load += new System.EventHandler(this.FormSuplementosNacionales_Load);
            this.gbSuplementos.ResumeLayout(false);
            this.gbSuplementos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSuplementos;
        private System.Windows.Forms.CheckBox chkIncrementoEspesor;
        private System.Windows.Forms.CheckBox chkReduccionDiametro;
        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.CheckBox chkPrisma;
        private System.Windows.Forms.CheckBox chkDescentrado;
        private System.Windows.Forms.CheckBox chkUltravioleta;
        private System.Windows.Forms.CheckBox chkColoreado;
        private System.Windows.Forms.CheckBox chkCurvaBaseEspecial;
        private System.Windows.Forms.CheckBox chkAumentoDeDiametro;
        private System.Windows.Forms.CheckBox chkCambioDeForma;
        private System.Windows.Forms.CheckBox chkFaceteado;
        private System.Windows.Forms.CheckBox chkBicelBrillante;
        private System.Windows.Forms.CheckBox chkEspejado;
    }
}

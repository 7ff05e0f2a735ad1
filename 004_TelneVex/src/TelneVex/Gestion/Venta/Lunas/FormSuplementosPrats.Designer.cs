namespace TelneVex.Gestion.Venta.Lunas
{
    partial class FormSuplementosPrats
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSuplementosPrats));
            this.gbTratamiento = new System.Windows.Forms.GroupBox();
            this.rdNinguno = new System.Windows.Forms.RadioButton();
            this.rbColormaticDark = new System.Windows.Forms.RadioButton();
            this.rbBidegradado = new System.Windows.Forms.RadioButton();
            this.rbDegradado = new System.Windows.Forms.RadioButton();
            this.rbColoracion = new System.Windows.Forms.RadioButton();
            this.rbEspejadoPrats = new System.Windows.Forms.RadioButton();
            this.rbFas = new System.Windows.Forms.RadioButton();
            this.rbCsrDeSol = new System.Windows.Forms.RadioButton();
            this.rbCsrFabricacion = new System.Windows.Forms.RadioButton();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            this.gbSuplementos = new System.Windows.Forms.GroupBox();
            this.chkTraspasoDeLentes = new System.Windows.Forms.CheckBox();
            this.chkMontajeAlAire = new System.Windows.Forms.CheckBox();
            this.chkMontajeSemiAlAire = new System.Windows.Forms.CheckBox();
            this.chkMontajeMarcoCompleto = new System.Windows.Forms.CheckBox();
            this.chkFaceteado = new System.Windows.Forms.CheckBox();
            this.chkFueraDeNorma = new System.Windows.Forms.CheckBox();
            this.chkBiselBrillante = new System.Windows.Forms.CheckBox();
            this.chkEspesorEspecial = new System.Windows.Forms.CheckBox();
            this.chkBaseEspecial = new System.Windows.Forms.CheckBox();
            this.chkDiametroEspecial = new System.Windows.Forms.CheckBox();
            this.chkPrisma = new System.Windows.Forms.CheckBox();
            this.chkIconicTouch = new System.Windows.Forms.CheckBox();
            this.gbTratamiento.SuspendLayout();
            this.gbSuplementos.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTratamiento
            // 
            this.gbTratamiento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbTratamiento.Controls.Add(this.rdNinguno);
            this.gbTratamiento.Controls.Add(this.rbColormaticDark);
            this.gbTratamiento.Controls.Add(this.rbBidegradado);
            this.gbTratamiento.Controls.Add(this.rbDegradado);
            this.gbTratamiento.Controls.Add(this.rbColoracion);
            this.gbTratamiento.Controls.Add(this.rbEspejadoPrats);
            this.gbTratamiento.Controls.Add(this.rbFas);
            this.gbTratamiento.Controls.Add(this.rbCsrDeSol);
            this.gbTratamiento.Controls.Add(this.rbCsrFabricacion);
            this.gbTratamiento.Location = new System.Drawing.Point(12, 6);
            this.gbTratamiento.Name = "gbTratamiento";
            this.gbTratamiento.Size = new System.Drawing.Size(233, 232);
            this.gbTratamiento.TabIndex = 0;
            this.gbTratamiento.TabStop = false;
            this.gbTratamiento.Text = "Tratamientos";
            // 
            // rdNinguno
            // 
            this.rdNinguno.AutoSize = true;
            this.rdNinguno.Location = new System.Drawing.Point(6, 201);
            this.rdNinguno.Name = "rdNinguno";
            this.rdNinguno.Size = new System.Drawing.Size(76, 17);
            this.rdNinguno.TabIndex = 8;
            this.rdNinguno.TabStop = true;
            this.rdNinguno.Text = "NINGUNO";
            this.rdNinguno.UseVisualStyleBackColor = true;
            this.rdNinguno.CheckedChanged += new System.EventHandler(this.rdNinguno_CheckedChanged);
            // 
            // rbColormaticDark
            // 
            this.rbColormaticDark.AutoSize = true;
            this.rbColormaticDark.Location = new System.Drawing.Point(6, 178);
            this.rbColormaticDark.Name = "rbColormaticDark";
            this.rbColormaticDark.Size = new System.Drawing.Size(128, 17);
            this.rbColormaticDark.TabIndex = 7;
            this.rbColormaticDark.TabStop = true;
            this.rbColormaticDark.Text = "COLORMATIC DARK";
            this.rbColormaticDark.UseVisualStyleBackColor = true;
            this.rbColormaticDark.CheckedChanged += new System.EventHandler(this.rbColormaticDark_CheckedChanged);
            // 
            // rbBidegradado
            // 
            this.rbBidegradado.AutoSize = true;
            this.rbBidegradado.Location = new System.Drawing.Point(6, 155);
            this.rbBidegradado.Name = "rbBidegradado";
            this.rbBidegradado.Size = new System.Drawing.Size(104, 17);
            this.rbBidegradado.TabIndex = 6;
            this.rbBidegradado.TabStop = true;
            this.rbBidegradado.Text = "BIDEGRADADO";
            this.rbBidegradado.UseVisualStyleBackColor = true;
            this.rbBidegradado.CheckedChanged += new System.EventHandler(this.rbBidegradado_CheckedChanged);
            // 
            // rbDegradado
            // 
            this.rbDegradado.AutoSize = true;
            this.rbDegradado.Location = new System.Drawing.Point(6, 132);
            this.rbDegradado.Name = "rbDegradado";
            this.rbDegradado.Size = new System.Drawing.Size(94, 17);
            this.rbDegradado.TabIndex = 5;
            this.rbDegradado.TabStop = true;
            this.rbDegradado.Text = "DEGRADADO";
            this.rbDegradado.UseVisualStyleBackColor = true;
            this.rbDegradado.CheckedChanged += new System.EventHandler(this.rbDegradado_CheckedChanged);
            // 
            // rbColoracion
            // 
            this.rbColoracion.AutoSize = true;
            this.rbColoracion.Location = new System.Drawing.Point(6, 109);
            this.rbColoracion.Name = "rbColoracion";
            this.rbColoracion.Size = new System.Drawing.Size(95, 17);
            this.rbColoracion.TabIndex = 4;
            this.rbColoracion.TabStop = true;
            this.rbColoracion.Text = "COLORACION";
            this.rbColoracion.UseVisualStyleBackColor = true;
            this.rbColoracion.CheckedChanged += new System.EventHandler(this.rbColoracion_CheckedChanged);
            // 
            // rbEspejadoPrats
            // 
            this.rbEspejadoPrats.AutoSize = true;
            this.rbEspejadoPrats.Location = new System.Drawing.Point(6, 88);
            this.rbEspejadoPrats.Name = "rbEspejadoPrats";
            this.rbEspejadoPrats.Size = new System.Drawing.Size(138, 17);
            this.rbEspejadoPrats.TabIndex = 3;
            this.rbEspejadoPrats.TabStop = true;
            this.rbEspejadoPrats.Text = "ESPEJADO DE PRATS";
            this.rbEspejadoPrats.UseVisualStyleBackColor = true;
            this.rbEspejadoPrats.CheckedChanged += new System.EventHandler(this.rbEspejadoPrats_CheckedChanged);
            // 
            // rbFas
            // 
            this.rbFas.AutoSize = true;
            this.rbFas.Location = new System.Drawing.Point(6, 65);
            this.rbFas.Name = "rbFas";
            this.rbFas.Size = new System.Drawing.Size(45, 17);
            this.rbFas.TabIndex = 2;
            this.rbFas.TabStop = true;
            this.rbFas.Text = "FAS";
            this.rbFas.UseVisualStyleBackColor = true;
            this.rbFas.CheckedChanged += new System.EventHandler(this.rbFas_CheckedChanged);
            // 
            // rbCsrDeSol
            // 
            this.rbCsrDeSol.AutoSize = true;
            this.rbCsrDeSol.Location = new System.Drawing.Point(6, 42);
            this.rbCsrDeSol.Name = "rbCsrDeSol";
            this.rbCsrDeSol.Size = new System.Drawing.Size(89, 17);
            this.rbCsrDeSol.TabIndex = 1;
            this.rbCsrDeSol.TabStop = true;
            this.rbCsrDeSol.Text = "CSR DE SOL";
            this.rbCsrDeSol.UseVisualStyleBackColor = true;
            this.rbCsrDeSol.CheckedChanged += new System.EventHandler(this.rbCsrDeSol_CheckedChanged);
            // 
            // rbCsrFabricacion
            // 
            this.rbCsrFabricacion.AutoSize = true;
            this.rbCsrFabricacion.Location = new System.Drawing.Point(6, 19);
            this.rbCsrFabricacion.Name = "rbCsrFabricacion";
            this.rbCsrFabricacion.Size = new System.Drawing.Size(121, 17);
            this.rbCsrFabricacion.TabIndex = 0;
            this.rbCsrFabricacion.TabStop = true;
            this.rbCsrFabricacion.Text = "CSR FABRICACION";
            this.rbCsrFabricacion.UseVisualStyleBackColor = true;
            this.rbCsrFabricacion.CheckedChanged += new System.EventHandler(this.rbCsrFabricacion_CheckedChanged);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSeleccionar.Location = new System.Drawing.Point(12, 244);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(75, 23);
            this.btnSeleccionar.TabIndex = 1;
            this.btnSeleccionar.Text = "Seleccionar";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // gbSuplementos
            // 
            this.gbSuplementos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSuplementos.Controls.Add(this.chkTraspasoDeLentes);
            this.gbSuplementos.Controls.Add(this.chkMontajeAlAire);
            this.gbSuplementos.Controls.Add(this.chkMontajeSemiAlAire);
            this.gbSuplementos.Controls.Add(this.chkMontajeMarcoCompleto);
            this.gbSuplementos.Controls.Add(this.chkFaceteado);
            this.gbSuplementos.Controls.Add(this.chkFueraDeNorma);
            this.gbSuplementos.Controls.Add(this.chkBiselBrillante);
            this.gbSuplementos.Controls.Add(this.chkEspesorEspecial);
            this.gbSuplementos.Controls.Add(this.chkBaseEspecial);
            this.gbSuplementos.Controls.Add(this.chkDiametroEspecial);
            this.gbSuplementos.Controls.Add(this.chkPrisma);
            this.gbSuplementos.Controls.Add(this.chkIconicTouch);
            this.gbSuplementos.Location = new System.Drawing.Point(251, 6);
            this.gbSuplementos.Name = "gbSuplementos";
            this.gbSuplementos.Size = new System.Drawing.Size(379, 232);
            this.gbSuplementos.TabIndex = 8;
            this.gbSuplementos.TabStop = false;
            this.gbSuplementos.Text = "Suplementos";
            // 
            // chkTraspasoDeLentes
            // 
            this.chkTraspasoDeLentes.AutoSize = true;
            this.chkTraspasoDeLentes.Location = new System.Drawing.Point(223, 64);
            this.chkTraspasoDeLentes.Name = "chkTraspasoDeLentes";
            this.chkTraspasoDeLentes.Size = new System.Drawing.Size(147, 17);
            this.chkTraspasoDeLentes.TabIndex = 11;
            this.chkTraspasoDeLentes.Text = "TRASPASO DE LENTES";
            this.chkTraspasoDeLentes.UseVisualStyleBackColor = true;
            // 
            // chkMontajeAlAire
            // 
            this.chkMontajeAlAire.AutoSize = true;
            this.chkMontajeAlAire.Location = new System.Drawing.Point(223, 41);
            this.chkMontajeAlAire.Name = "chkMontajeAlAire";
            this.chkMontajeAlAire.Size = new System.Drawing.Size(121, 17);
            this.chkMontajeAlAire.TabIndex = 10;
            this.chkMontajeAlAire.Text = "MONTAJE AL AIRE";
            this.chkMontajeAlAire.UseVisualStyleBackColor = true;
            // 
            // chkMontajeSemiAlAire
            // 
            this.chkMontajeSemiAlAire.AutoSize = true;
            this.chkMontajeSemiAlAire.Location = new System.Drawing.Point(223, 19);
            this.chkMontajeSemiAlAire.Name = "chkMontajeSemiAlAire";
            this.chkMontajeSemiAlAire.Size = new System.Drawing.Size(150, 17);
            this.chkMontajeSemiAlAire.TabIndex = 9;
            this.chkMontajeSemiAlAire.Text = "MONTAJE SEMI AL AIRE";
            this.chkMontajeSemiAlAire.UseVisualStyleBackColor = true;
            // 
            // chkMontajeMarcoCompleto
            // 
            this.chkMontajeMarcoCompleto.AutoSize = true;
            this.chkMontajeMarcoCompleto.Location = new System.Drawing.Point(6, 202);
            this.chkMontajeMarcoCompleto.Name = "chkMontajeMarcoCompleto";
            this.chkMontajeMarcoCompleto.Size = new System.Drawing.Size(181, 17);
            this.chkMontajeMarcoCompleto.TabIndex = 8;
            this.chkMontajeMarcoCompleto.Text = "MONTAJE MARCO COMPLETO";
            this.chkMontajeMarcoCompleto.UseVisualStyleBackColor = true;
            // 
            // chkFaceteado
            // 
            this.chkFaceteado.AutoSize = true;
            this.chkFaceteado.Location = new System.Drawing.Point(6, 178);
            this.chkFaceteado.Name = "chkFaceteado";
            this.chkFaceteado.Size = new System.Drawing.Size(90, 17);
            this.chkFaceteado.TabIndex = 7;
            this.chkFaceteado.Text = "FACETEADO";
            this.chkFaceteado.UseVisualStyleBackColor = true;
            // 
            // chkFueraDeNorma
            // 
            this.chkFueraDeNorma.AutoSize = true;
            this.chkFueraDeNorma.Location = new System.Drawing.Point(6, 155);
            this.chkFueraDeNorma.Name = "chkFueraDeNorma";
            this.chkFueraDeNorma.Size = new System.Drawing.Size(123, 17);
            this.chkFueraDeNorma.TabIndex = 6;
            this.chkFueraDeNorma.Text = "FUERA DE NORMA";
            this.chkFueraDeNorma.UseVisualStyleBackColor = true;
            // 
            // chkBiselBrillante
            // 
            this.chkBiselBrillante.AutoSize = true;
            this.chkBiselBrillante.Location = new System.Drawing.Point(6, 132);
            this.chkBiselBrillante.Name = "chkBiselBrillante";
            this.chkBiselBrillante.Size = new System.Drawing.Size(118, 17);
            this.chkBiselBrillante.TabIndex = 5;
            this.chkBiselBrillante.Text = "BISEL BRILLANTE";
            this.chkBiselBrillante.UseVisualStyleBackColor = true;
            // 
            // chkEspesorEspecial
            // 
            this.chkEspesorEspecial.AutoSize = true;
            this.chkEspesorEspecial.Location = new System.Drawing.Point(6, 109);
            this.chkEspesorEspecial.Name = "chkEspesorEspecial";
            this.chkEspesorEspecial.Size = new System.Drawing.Size(131, 17);
            this.chkEspesorEspecial.TabIndex = 4;
            this.chkEspesorEspecial.Text = "ESPESOR ESPECIAL";
            this.chkEspesorEspecial.UseVisualStyleBackColor = true;
            // 
            // chkBaseEspecial
            // 
            this.chkBaseEspecial.AutoSize = true;
            this.chkBaseEspecial.Location = new System.Drawing.Point(6, 88);
            this.chkBaseEspecial.Name = "chkBaseEspecial";
            this.chkBaseEspecial.Size = new System.Drawing.Size(108, 17);
            this.chkBaseEspecial.TabIndex = 3;
            this.chkBaseEspecial.Text = "BASE ESPECIAL";
            this.chkBaseEspecial.UseVisualStyleBackColor = true;
            // 
            // chkDiametroEspecial
            // 
            this.chkDiametroEspecial.AutoSize = true;
            this.chkDiametroEspecial.Location = new System.Drawing.Point(6, 65);
            this.chkDiametroEspecial.Name = "chkDiametroEspecial";
            this.chkDiametroEspecial.Size = new System.Drawing.Size(137, 17);
            this.chkDiametroEspecial.TabIndex = 2;
            this.chkDiametroEspecial.Text = "DIAMETRO ESPECIAL";
            this.chkDiametroEspecial.UseVisualStyleBackColor = true;
            // 
            // chkPrisma
            // 
            this.chkPrisma.AutoSize = true;
            this.chkPrisma.Location = new System.Drawing.Point(6, 42);
            this.chkPrisma.Name = "chkPrisma";
            this.chkPrisma.Size = new System.Drawing.Size(129, 17);
            this.chkPrisma.TabIndex = 1;
            this.chkPrisma.Text = "PRISMA HASTA 10D";
            this.chkPrisma.UseVisualStyleBackColor = true;
            // 
            // chkIconicTouch
            // 
            this.chkIconicTouch.AutoSize = true;
            this.chkIconicTouch.Location = new System.Drawing.Point(6, 19);
            this.chkIconicTouch.Name = "chkIconicTouch";
            this.chkIconicTouch.Size = new System.Drawing.Size(103, 17);
            this.chkIconicTouch.TabIndex = 0;
            this.chkIconicTouch.Text = "ICONIC TOUCH";
            this.chkIconicTouch.UseVisualStyleBackColor = true;
            // 
            // FormSuplementosPrats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(639, 272);
            this.Controls.Add(this.gbSuplementos);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.gbTratamiento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSuplementosPrats";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tratamientos/Suplementos";
            this.Load += new System.EventHandler(this.FormSuplementosPrats_Load);
            this.gbTratamiento.ResumeLayout(false);
            this.gbTratamiento.PerformLayout();
            this.gbSuplementos.ResumeLayout(false);
            this.gbSuplementos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTratamiento;
        private System.Windows.Forms.RadioButton rbColormaticDark;
        private System.Windows.Forms.RadioButton rbBidegradado;
        private System.Windows.Forms.RadioButton rbDegradado;
        private System.Windows.Forms.RadioButton rbColoracion;
        private System.Windows.Forms.RadioButton rbEspejadoPrats;
        private System.Windows.Forms.RadioButton rbFas;
        private System.Windows.Forms.RadioButton rbCsrDeSol;
        private System.Windows.Forms.RadioButton rbCsrFabricacion;
        private System.Windows.Forms.Button btnSeleccionar;
        private System.Windows.Forms.GroupBox gbSuplementos;
        private System.Windows.Forms.CheckBox chkFaceteado;
        private System.Windows.Forms.CheckBox chkFueraDeNorma;
        private System.Windows.Forms.CheckBox chkBiselBrillante;
        private System.Windows.Forms.CheckBox chkEspesorEspecial;
        private System.Windows.Forms.CheckBox chkBaseEspecial;
        private System.Windows.Forms.CheckBox chkDiametroEspecial;
        private System.Windows.Forms.CheckBox chkPrisma;
        private System.Windows.Forms.CheckBox chkIconicTouch;
        private System.Windows.Forms.CheckBox chkMontajeSemiAlAire;
        private System.Windows.Forms.CheckBox chkMontajeMarcoCompleto;
        private System.Windows.Forms.CheckBox chkTraspasoDeLentes;
        private System.Windows.Forms.CheckBox chkMontajeAlAire;
        private System.Windows.Forms.RadioButton rdNinguno;
    }
}

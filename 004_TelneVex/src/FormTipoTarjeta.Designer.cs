namespace TelneVex.Mantenimiento
{
    partial class FormTipoTarjeta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvTipoTarjeta = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTipoTarjeta)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPanel
            // 
            this.gbPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPanel.BackColor = System.Drawing.Color.Transparent;
            this.gbPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.gbPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gbPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.gbPanel.Location = new System.Drawing.Point(12, 4);
            this.gbPanel.Name = "gbPanel";
            this.gbPanel.Size = new System.Drawing.Size(750, 53);
            // 
            // 
            // 
            this.gbPanel.Style.BackColor = System.Drawing.Color.Transparent;
            this.gbPanel.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.gbPanel.Style.BackColorGradientAngle = 90;
            this.gbPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbPanel.Style.BorderBottomWidth = 1;
            this.gbPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gbPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbPanel.Style.BorderLeftWidth = 1;
            this.gbPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbPanel.Style.BorderRightWidth = 1;
            this.gbPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbPanel.Style.BorderTopWidth = 1;
            this.gbPanel.Style.CornerDiameter = 4;
            this.gbPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gbPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gbPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gbPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gbPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gbPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gbPanel.TabIndex = 3;
            // 
            // dgvTipoTarjeta
            // 
            this.dgvTipoTarjeta.AllowUserToAddRows = false;
            this.dgvTipoTarjeta.AllowUserToDeleteRows = false;
            this.dgvTipoTarjeta.BackgroundColor = System.Drawing.Color.White;
            this.dgvTipoTarjeta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTipoTarjeta.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTipoTarjeta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTipoTarjeta.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvTipoTarjeta.Location = new System.Drawing.Point(0, 0);
            this.dgvTipoTarjeta.MultiSelect = false;
            this.dgvTipoTarjeta.Name = "dgvTipoTarjeta";
            this.dgvTipoTarjeta.ReadOnly = true;
            this.dgvTipoTarjeta.Size = new System.Drawing.Size(469, 289);
            this.dgvTipoTarjeta.StandardTab = true;
            this.dgvTipoTarjeta.TabIndex = 1;
            // 
            // FormTipoTarjeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(469, 289);
            this.Controls.Add(this.dgvTipoTarjeta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormTipoTarjeta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipo Tarjeta";
            this.Load += new System.EventHandler(this.FormTipoTarjeta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTipoTarjeta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel gbPanel;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTipoTarjeta;
    }
}

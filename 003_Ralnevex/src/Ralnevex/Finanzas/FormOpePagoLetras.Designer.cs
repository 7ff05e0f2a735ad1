namespace Ralnevex.Finanzas
{
    partial class FormOpePagoLetras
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

        private void InitializeComponent()
        {
            this.lbBuscar = new System.Windows.Forms.Label();
            this.textBuscar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBuscar = new DevComponents.DotNetBar.ButtonX();
            this.lbTipoLetra = new System.Windows.Forms.Label();
            this.cbTipoLetra = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dataGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbCaja = new System.Windows.Forms.Label();
            this.cbCaja = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbFormaPago = new System.Windows.Forms.Label();
            this.cbFormaPago = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnPagar = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbBuscar
            // 
            this.lbBuscar.BackColor = System.Drawing.Color.Transparent;
            this.lbBuscar.Location = new System.Drawing.Point(12, 12);
            this.lbBuscar.Name = "lbBuscar";
            this.lbBuscar.Size = new System.Drawing.Size(120, 20);
            this.lbBuscar.Text = "Proveedor / Nro. Letra";
            // 
            // textBuscar
            // 
            this.textBuscar.Border.Class = "TextBoxBorder";
            this.textBuscar.Location = new System.Drawing.Point(135, 10);
            this.textBuscar.Name = "textBuscar";
            this.textBuscar.Size = new System.Drawing.Size(300, 20);
            this.textBuscar.TabIndex = 0;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(445, 9);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 23);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lbTipoLetra
            // 
            this.lbTipoLetra.BackColor = System.Drawing.Color.Transparent;
            this.lbTipoLetra.Location = new System.Drawing.Point(550, 12);
            this.lbTipoLetra.Name = "lbTipoLetra";
            this.lbTipoLetra.Size = new System.Drawing.Size(70, 20);
            this.lbTipoLetra.Text = "Tipo Letra";
            // 
            // cbTipoLetra
            // 
            this.cbTipoLetra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoLetra.SelectedIndexChanged += new System.EventHandler(this.cbTipoLetra_SelectedIndexChanged);
            this.cbTipoLetra.Location = new System.Drawing.Point(620, 10);
            this.cbTipoLetra.Name = "cbTipoLetra";
            this.cbTipoLetra.Size = new System.Drawing.Size(168, 21);
            this.cbTipoLetra.TabIndex = 2;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.Location = new System.Drawing.Point(12, 40);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(776, 270);
            this.dataGrid.TabIndex = 3;
            // 
            // lbCaja
            // 
            this.lbCaja.BackColor = System.Drawing.Color.Transparent;
            this.lbCaja.Location = new System.Drawing.Point(12, 324);
            this.lbCaja.Name = "lbCaja";
            this.lbCaja.Size = new System.Drawing.Size(90, 20);
            this.lbCaja.Text = "Caja / Cuenta";
            // 
            // cbCaja
            // 
            this.cbCaja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCaja.Location = new System.Drawing.Point(107, 322);
            this.cbCaja.Name = "cbCaja";
            this.cbCaja.Size = new System.Drawing.Size(200, 21);
            this.cbCaja.TabIndex = 4;
            // 
            // lbFormaPago
            // 
            this.lbFormaPago.BackColor = System.Drawing.Color.Transparent;
            this.lbFormaPago.Location = new System.Drawing.Point(12, 352);
            this.lbFormaPago.Name = "lbFormaPago";
            this.lbFormaPago.Size = new System.Drawing.Size(90, 20);
            this.lbFormaPago.Text = "Forma de Pago";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.Location = new System.Drawing.Point(107, 350);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(200, 21);
            this.cbFormaPago.TabIndex = 5;
            // 
            // btnPagar
            // 
            this.btnPagar.Location = new System.Drawing.Point(330, 348);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(150, 28);
            this.btnPagar.TabIndex = 6;
            this.btnPagar.Text = "Pagar Letra";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // FormOpePagoLetras
            // 
            this.ClientSize = new System.Drawing.Size(800, 420);
            this.Controls.Add(this.btnPagar);
            this.Controls.Add(this.cbFormaPago);
            this.Controls.Add(this.lbFormaPago);
            this.Controls.Add(this.cbCaja);
            this.Controls.Add(this.lbCaja);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.cbTipoLetra);
            this.Controls.Add(this.lbTipoLetra);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.textBuscar);
            this.Controls.Add(this.lbBuscar);
            this.Name = "FormOpePagoLetras";
            this.Text = "Pago Letras Proveedor";
            this.Load += new System.EventHandler(this.FormOpePagoLetras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbBuscar;
        private DevComponents.DotNetBar.Controls.TextBoxX textBuscar;
        private DevComponents.DotNetBar.ButtonX btnBuscar;
        private System.Windows.Forms.Label lbTipoLetra;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTipoLetra;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private System.Windows.Forms.Label lbCaja;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCaja;
        private System.Windows.Forms.Label lbFormaPago;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFormaPago;
        private DevComponents.DotNetBar.ButtonX btnPagar;
    }
}

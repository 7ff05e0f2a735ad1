/*
 * Shows a modal dialog that creates or edits one employee record. The constructor stores the
 * employee id and fills the position combo from a DataTable loaded through BlCargo. The caller may
 * then fill the fields through the GetSet properties. On save, validarDatos checks the required
 * fields, the user confirms, and the values are copied into a BlEmpleado, which inserts when the
 * id is 0 and updates otherwise. After the form closes, the caller reads ExisteCambios to learn
 * whether any save succeeded; IngresarOtro lets an insert keep the form open for another entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BusinessLayer;
using Ralnevex.UtilForm;

namespace Ralnevex.Mantenimiento
{
    public partial class FormEmpleado : Office2007Form
    {
        /// <summary>
        /// Zero means a new record and any other value means an update of that id; limpiar resets
        /// it to 0.
        /// </summary>
        int vIdEmpleado;
        /// <summary>
        /// Set true after a successful insert or update and exposed through ExisteCambios so the
        /// caller knows whether to refresh.
        /// </summary>
        bool vExisteCambios;
        bool vIngresarOtro;
        /// <summary>
        /// Rows keep the same order as the cbCargos items, so a combo index is used directly as a
        /// row index to read "IdCargo".
        /// </summary>
        DataTable vDtCargos;

        #region filedNoAccessor
        private global::DevComponents.DotNetBar.Controls.TextBoxX textNombres;
        private global::DevComponents.DotNetBar.LabelX lbNombres;
        private global::DevComponents.DotNetBar.Controls.TextBoxX textApellidos;
        private global::DevComponents.DotNetBar.LabelX lbApellidos;
        private global::DevComponents.DotNetBar.Controls.TextBoxX textDni;
        private global::DevComponents.DotNetBar.LabelX lbDni;
        private global::DevComponents.DotNetBar.Controls.TextBoxX textDireccion;
        private global::DevComponents.DotNetBar.LabelX lbDireccion;
        private global::DevComponents.DotNetBar.Controls.TextBoxX textTelefono;
        private global::DevComponents.DotNetBar.LabelX lbTelefono;
        private global::DevComponents.DotNetBar.LabelX lbEstado;
        private global::DevComponents.DotNetBar.Controls.ComboBoxEx cbCargos;
        private global::DevComponents.DotNetBar.LabelX lbCargos;
        private global::DevComponents.DotNetBar.Controls.GroupPanel gbPanel;
        private global::DevComponents.DotNetBar.Controls.ComboBoxEx cbEstado;
        private global::DevComponents.Editors.ComboItem comboItem1;
        private global::DevComponents.Editors.ComboItem comboItem2;
        private global::DevComponents.DotNetBar.ButtonX buttonGuardar;
        private global::DevComponents.DotNetBar.ButtonX buttonLimpiar;
        private global::DevComponents.DotNetBar.ButtonX buttonCancelar;
        #endregion
        #region Accessors
        public bool ExisteCambios
        {
            get { return vExisteCambios; }
        }

        public string GetSetApellidos
        {
            get { return this.textApellidos.Text.ToString(); }
            set { this.textApellidos.Text = value; }
        }

        public string GetSetDireccion
        {
            get { return this.textDireccion.Text.ToString(); }
            set { this.textDireccion.Text = value; }
        }

        public string GetSetDni
        {
            get { return this.textDni.Text.ToString(); }
            set { this.textDni.Text = value; }
        }

        public string GetSetEstado
        {
            get {
                // Index 0 ("HABILITADO") gives "H"; every other index, including -1 with nothing
                // selected, gives "D".
                return this.cbEstado.SelectedIndex == 0 ? "H" : "D";                
            }
            set {
                // Any value other than "H" selects index 1.
                this.cbEstado.SelectedIndex = (value == "H" ? 0 : 1);
            }
        }

        public string GetSetIdCargo
        {
            get
            {
                // Precondition: a cargo is selected, since SelectedIndex is used directly as a row
                // index.
                string strCargo = this.vDtCargos.Rows[this.cbCargos.SelectedIndex]["IdCargo"].ToString();
                return strCargo;
            }
            set
            {
                // Linear search comparing IdCargo as strings; for example, value "3" found in row
                // 2 selects item 2. If no row matches, the current selection is left as it was.
                int x = 0;
                while (x < this.vDtCargos.Rows.Count)
                {
                    if (this.vDtCargos.Rows[x]["IdCargo"].ToString() == value)
                    {
                        this.cbCargos.SelectedIndex = x;
                        break;
                    }
                    x++;
                }
            }
        }

        public int GetSetIdEmpleado
        {
            get { return this.vIdEmpleado; }
            set { this.vIdEmpleado = value; }
        }

        public string GetSetNombres
        {
            get { return this.textNombres.Text.ToString(); }
            set { this.textNombres.Text = value; }
        }

        public string GetSetTelefono
        {
            get { return this.textTelefono.Text.ToString(); }
            set { this.textTelefono.Text = value; }
        }

        public bool IngresarOtro
        {
            get { return this.vIngresarOtro; }
            set { this.vIngresarOtro = value; }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public FormEmpleado(int IdEmpleadoX)
        {
            // Must run before cargarCargos, which fills cbCargos created here.
            InitializeComponent();
            this.vIdEmpleado = IdEmpleadoX;
            this.vExisteCambios = false;
            this.cargarCargos();
        }
        //=================================================
        //=             E V E N T O S  click              =
        // ================================================
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            
            try
            {
                // validarDatos shows its own message and stops at the first missing field.
                if (this.validarDatos())
                {
                    // Nothing is saved if the user declines the confirmation.
                    if (MensajesBox.MensajeConfirmacion("Desea Efectuar la operación"))
                    {

                        BlEmpleado objEmpleado = new BlEmpleado();
                        objEmpleado.IdEmpleado = this.vIdEmpleado;
                        objEmpleado.Nombres = this.textNombres.Text;
                        objEmpleado.Apellidos = this.textApellidos.Text;
                        objEmpleado.Dni = this.textDni.Text;
                        objEmpleado.Direccion = this.textDireccion.Text;
                        objEmpleado.Telefono = this.textTelefono.Text;
                        objEmpleado.Estado = this.cbEstado.SelectedIndex == 0 ? "H" : "D";
                        // validarDatos has already rejected index -1, so this reads the IdCargo of
                        // the row matching the selected item.
                        objEmpleado.IdCargo = int.Parse(this.vDtCargos.Rows[this.cbCargos.SelectedIndex]["IdCargo"].ToString());

                        // Id 0 means insert; limpiar sets it back to 0 so that the next entry also
                        // inserts.
                        if (this.vIdEmpleado == 0)
                        {

                            int resultado = objEmpleado.addEmpleado();
                            // A result of 0 is treated as failure, and any other value as success.
                            if (resultado == 0)
                            {
                                MensajesBox.MensajeError("Error en el registro");
                            }
                            else
                            {
                                MensajesBox.MensajeNormal("Registro existoso");
                                this.vExisteCambios = true;
                                // When IngresarOtro is false, the form closes right after a
                                // successful insert.
                                if (this.IngresarOtro)
                                {
                                    if (MensajesBox.MensajeConfirmacion("Desea Registrar Otro ?") == false)
                                    {
                                        this.Close();
                                    }
                                    else
                                    {
                                        this.limpiar();
                                        // limpiar sets vExisteCambios to false, so it is restored
                                        // here to keep the earlier insert visible to the caller.
                                        this.vExisteCambios = true;
                                    }
                                }
                                else
                                {
                                    this.Close();
                                }        
                                
                            }
                        }
                        else
                        {

                            // A nonzero id updates that record; success closes the form at once.
                            int resultado = objEmpleado.updateEmpleado();
                            if (resultado == 0)
                            {
                                MensajesBox.MensajeAdvertencia("Error en la Modificación");
                            }
                            else
                            {
                                MensajesBox.MensajeNormal("Modificación exitosa");
                                this.vExisteCambios = true;
                                this.Close();
                            }
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing or the business layer is shown as a message, and the
                // form stays open.
                MensajesBox.MensajeError(" Error en la aplicación: " + ex.Message);
            }
        }

        private void buttonLimpiar_Click(object sender, EventArgs e)
        {
            limpiar();
        }
        //=================================================
        //=    M E T O D O S   C A R G A   D A T O S      =
        //=================================================
        private void cargarCargos()
        {
            BlCargo objCargo = new BlCargo();
            // The table is kept so that GetSetIdCargo and the save code can map combo indices back
            // to IdCargo values.
            this.vDtCargos = objCargo.getAllCargo();
            this.cbCargos.Text = "";
            // Items are cleared before refilling so that a repeated load does not add duplicates.
            this.cbCargos.Items.Clear();
            
            for (int i = 0; i < this.vDtCargos.Rows.Count; i++)
            {
                // Column 1 is the text shown; adding items in row order keeps the combo index
                // equal to the row index.
                this.cbCargos.Items.Add(this.vDtCargos.Rows[i][1]);
            }
        }
         
        //=============================================================================
        //=  D i s p o s e                                                            =
        //=============================================================================
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-owned items.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //=============================================================================
        //=  InitializeComponent                                                 
        //=============================================================================
        private void InitializeComponent()
        {
            this.gbPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbEstado = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.textNombres = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbNombres = new DevComponents.DotNetBar.LabelX();
            this.textApellidos = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbApellidos = new DevComponents.DotNetBar.LabelX();
            this.textDni = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDni = new DevComponents.DotNetBar.LabelX();
            this.textDireccion = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbDireccion = new DevComponents.DotNetBar.LabelX();
            this.textTelefono = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbTelefono = new DevComponents.DotNetBar.LabelX();
            this.lbEstado = new DevComponents.DotNetBar.LabelX();
            this.cbCargos = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbCargos = new DevComponents.DotNetBar.LabelX();
            this.buttonGuardar = new DevComponents.DotNetBar.ButtonX();
            this.buttonLimpiar = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancelar = new DevComponents.DotNetBar.ButtonX();
            this.gbPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPanel
            // 
            this.gbPanel.BackColor = System.Drawing.Color.Transparent;
            this.gbPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.gbPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gbPanel.Controls.Add(this.cbEstado);
            this.gbPanel.Controls.Add(this.textNombres);
            this.gbPanel.Controls.Add(this.lbNombres);
            this.gbPanel.Controls.Add(this.textApellidos);
            this.gbPanel.Controls.Add(this.lbApellidos);
            this.gbPanel.Controls.Add(this.textDni);
            this.gbPanel.Controls.Add(this.lbDni);
            this.gbPanel.Controls.Add(this.textDireccion);
            this.gbPanel.Controls.Add(this.lbDireccion);
            this.gbPanel.Controls.Add(this.textTelefono);
            this.gbPanel.Controls.Add(this.lbTelefono);
            this.gbPanel.Controls.Add(this.lbEstado);
            this.gbPanel.Controls.Add(this.cbCargos);
            this.gbPanel.Controls.Add(this.lbCargos);
            this.gbPanel.Location = new System.Drawing.Point(12, 12);
            this.gbPanel.Name = "gbPanel";
            this.gbPanel.Size = new System.Drawing.Size(450, 213);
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
            this.gbPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gbPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gbPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gbPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gbPanel.TabIndex = 0;
            // 
            // cbEstado
            // 
            this.cbEstado.DisplayMember = "Text";
            this.cbEstado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.ItemHeight = 14;
            this.cbEstado.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cbEstado.Location = new System.Drawing.Point(122, 165);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(147, 20);
            this.cbEstado.TabIndex = 14;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "HABILITADO";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "DESHABILITADO";
            // 
            // textNombres
            // 
            // 
            // 
            // 
            this.textNombres.Border.Class = "TextBoxBorder";
            this.textNombres.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textNombres.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textNombres.Location = new System.Drawing.Point(122, 13);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(305, 20);
            this.textNombres.TabIndex = 0;
            // 
            // lbNombres
            // 
            this.lbNombres.AutoSize = true;
            // 
            // 
            // 
            this.lbNombres.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbNombres.Location = new System.Drawing.Point(22, 20);
            this.lbNombres.Name = "lbNombres";
            this.lbNombres.Size = new System.Drawing.Size(58, 15);
            this.lbNombres.TabIndex = 1;
            this.lbNombres.Text = "NOMBRES";
            // 
            // textApellidos
            // 
            // 
            // 
            // 
            this.textApellidos.Border.Class = "TextBoxBorder";
            this.textApellidos.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textApellidos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textApellidos.Location = new System.Drawing.Point(122, 38);
            this.textApellidos.Name = "textApellidos";
            this.textApellidos.Size = new System.Drawing.Size(305, 20);
            this.textApellidos.TabIndex = 2;
            // 
            // lbApellidos
            // 
            this.lbApellidos.AutoSize = true;
            // 
            // 
            // 
            this.lbApellidos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbApellidos.Location = new System.Drawing.Point(22, 45);
            this.lbApellidos.Name = "lbApellidos";
            this.lbApellidos.Size = new System.Drawing.Size(64, 15);
            this.lbApellidos.TabIndex = 3;
            this.lbApellidos.Text = "APELLIDOS";
            // 
            // textDni
            // 
            // 
            // 
            // 
            this.textDni.Border.Class = "TextBoxBorder";
            this.textDni.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textDni.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDni.Location = new System.Drawing.Point(122, 63);
            this.textDni.Name = "textDni";
            this.textDni.Size = new System.Drawing.Size(147, 20);
            this.textDni.TabIndex = 4;
            // 
            // lbDni
            // 
            this.lbDni.AutoSize = true;
            // 
            // 
            // 
            this.lbDni.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDni.Location = new System.Drawing.Point(22, 70);
            this.lbDni.Name = "lbDni";
            this.lbDni.Size = new System.Drawing.Size(21, 15);
            this.lbDni.TabIndex = 5;
            this.lbDni.Text = "DNI";
            // 
            // textDireccion
            // 
            // 
            // 
            // 
            this.textDireccion.Border.Class = "TextBoxBorder";
            this.textDireccion.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textDireccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDireccion.Location = new System.Drawing.Point(122, 88);
            this.textDireccion.Name = "textDireccion";
            this.textDireccion.Size = new System.Drawing.Size(305, 20);
            this.textDireccion.TabIndex = 6;
            // 
            // lbDireccion
            // 
            this.lbDireccion.AutoSize = true;
            // 
            // 
            // 
            this.lbDireccion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbDireccion.Location = new System.Drawing.Point(22, 95);
            this.lbDireccion.Name = "lbDireccion";
            this.lbDireccion.Size = new System.Drawing.Size(64, 15);
            this.lbDireccion.TabIndex = 7;
            this.lbDireccion.Text = "DIRECCION";
            // 
            // textTelefono
            // 
            // 
            // 
            // 
            this.textTelefono.Border.Class = "TextBoxBorder";
            this.textTelefono.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textTelefono.Location = new System.Drawing.Point(122, 113);
            this.textTelefono.Name = "textTelefono";
            this.textTelefono.Size = new System.Drawing.Size(147, 20);
            this.textTelefono.TabIndex = 8;
            // 
            // lbTelefono
            // 
            this.lbTelefono.AutoSize = true;
            // 
            // 
            // 
            this.lbTelefono.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTelefono.Location = new System.Drawing.Point(22, 120);
            this.lbTelefono.Name = "lbTelefono";
            this.lbTelefono.Size = new System.Drawing.Size(62, 15);
            this.lbTelefono.TabIndex = 9;
            this.lbTelefono.Text = "TELEFONO";
            // 
            // lbEstado
            // 
            this.lbEstado.AutoSize = true;
            // 
            // 
            // 
            this.lbEstado.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbEstado.Location = new System.Drawing.Point(22, 170);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(48, 15);
            this.lbEstado.TabIndex = 11;
            this.lbEstado.Text = "ESTADO";
            // 
            // cbCargos
            // 
            this.cbCargos.DisplayMember = "Text";
            this.cbCargos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCargos.FormattingEnabled = true;
            this.cbCargos.ItemHeight = 14;
            this.cbCargos.Location = new System.Drawing.Point(122, 139);
            this.cbCargos.Name = "cbCargos";
            this.cbCargos.Size = new System.Drawing.Size(305, 20);
            this.cbCargos.TabIndex = 12;
            // 
            // lbCargos
            // 
            this.lbCargos.AutoSize = true;
            // 
            // 
            // 
            this.lbCargos.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbCargos.Location = new System.Drawing.Point(22, 144);
            this.lbCargos.Name = "lbCargos";
            this.lbCargos.Size = new System.Drawing.Size(43, 15);
            this.lbCargos.TabIndex = 13;
            this.lbCargos.Text = "CARGO";
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonGuardar.Image = global::Ralnevex.Properties.Resources.accept;
            this.buttonGuardar.Location = new System.Drawing.Point(155, 240);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(97, 30);
            this.buttonGuardar.TabIndex = 15;
            this.buttonGuardar.Text = "Guardar";
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // buttonLimpiar
            // 
            this.buttonLimpiar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonLimpiar.Image = global::Ralnevex.Properties.Resources.MantNew;
            this.buttonLimpiar.Location = new System.Drawing.Point(260, 240);
            this.buttonLimpiar.Name = "buttonLimpiar";
            this.buttonLimpiar.Size = new System.Drawing.Size(97, 30);
            this.buttonLimpiar.TabIndex = 16;
            this.buttonLimpiar.Text = "Limpiar";
            this.buttonLimpiar.Click += new System.EventHandler(this.buttonLimpiar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonCancelar.Image = global::Ralnevex.Properties.Resources.FormCancel;
            this.buttonCancelar.Location = new System.Drawing.Point(365, 240);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(97, 30);
            this.buttonCancelar.TabIndex = 17;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // FormEmpleado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 292);
            this.Controls.Add(this.gbPanel);
            this.Controls.Add(this.buttonGuardar);
            this.Controls.Add(this.buttonLimpiar);
            this.Controls.Add(this.buttonCancelar);
            this.AcceptButton = this.buttonGuardar;
            this.CancelButton = this.buttonCancelar;
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEmpleado";
            this.Text = "EMPLEADO";
            this.gbPanel.ResumeLayout(false);
            this.gbPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        //=============================================================================
        //=    M E T O D O S   P R I V A D O S                                        =
        //=============================================================================
        private void limpiar() {
            // Resetting the id makes the next save insert a new record rather than overwrite the
            // previous one.
            this.vIdEmpleado = 0;
            // This is reset here, but buttonGuardar sets it back to true after a successful
            // insert.
            this.vExisteCambios = false;
            this.textNombres.Text = "";
            this.textApellidos.Text = "";
            this.textDni.Text = "";
            this.textDireccion.Text = "";
            this.textTelefono.Text = "";
            // SelectedIndex -1 clears both combos, so validarDatos asks again for cargo and
            // estado.
            this.cbEstado.SelectedIndex = -1;
            this.cbCargos.SelectedIndex = -1;
        }

        private bool validarDatos()
        {
            
            // The checks run in order and stop at the first true result from MensajeValidacion.
            // Texts are trimmed and compared to "", so blank-only entries count as empty, and
            // combo indices are compared to -1. Dirección and teléfono are not checked and may be
            // left empty.
            if (MensajesBox.MensajeValidacion(this.textNombres.Text.Trim(), "", "Ingrese los Nombres"))
            {
                return false;
            }
            else if (MensajesBox.MensajeValidacion(this.textApellidos.Text.Trim(), "", "Ingrese los Apellidos"))
            {
                return false;
            }
            else if (MensajesBox.MensajeValidacion(this.textDni.Text.Trim(), "", "Ingrese el  Dni"))
            {
                return false;
            }
            else if (MensajesBox.MensajeValidacion(this.cbCargos.SelectedIndex, -1, "Seleccione el cargo"))
            {
                return false;
            }
            else if (MensajesBox.MensajeValidacion(this.cbEstado.SelectedIndex, -1, "Seleccione el Estado"))
            {
                return false;
            }
            else
            {
                // Reached only when nombres, apellidos, DNI, cargo and estado are all filled.
                return true;
            }
        }
        


        
        
        
    }
}

/*
 * Shows a searchable grid of lens records read from lunas.json and, when a row is double-clicked,
 * works out a price, id and description for it, then closes so the caller can read the public
 * result fields. The caller sets dtGraduacion, vMedidas and vOjo before the form loads. On Load
 * the grid is filled first, and then the prescription values are read from row 0 of dtGraduacion
 * into fields that the pricing code uses. Typing in the search box reloads the file and filters on
 * DESCRIPCION. Pricing branches on the CATEGORIA cell: PRATS rows get sphere and cylinder
 * surcharges, and some of them a Prats supplement dialog; every other row gets the national
 * supplement dialog and a cylinder surcharge.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BusinessLayer;
using Ralnevex.FormMaster;
using Ralnevex.UtilForm;
using Newtonsoft.Json;

namespace TelneVex.Gestion.Venta.Lunas {
    public class FormBuscarLunas : FormMasterForm {
        private DataGridView dgvLunas;
        private GroupBox gbFiltros;
        private Label lblCantidad;
        private Label label8;
        private TextBox txtBuscar;
        /// <summary>
        /// Only row 0 is read, through columns named EsfericoOd, EsfericoOi, CilindroOd or
        /// CilindroOi followed by Lejos or Cerca. When this is null or has no rows, all measures
        /// stay 0, so no surcharge tier is reached.
        /// </summary>
        public DataTable dtGraduacion = null;
        private string filtro = "";

        /// <summary>
        /// These are read by the caller after the form closes. A cancelled supplement dialog zeroes
        /// precioSeleccionado and returns before seleccionado is set.
        /// </summary>
        public string descripcionSeleccionado = "";
        public double precioSeleccionado = 0;
        public bool seleccionado = false;
        public int idSeleccionado = 0;

        /// <summary>
        /// Working copies of the prescription. The double-click handler replaces them with their
        /// absolute values, so the surcharge tiers compare magnitudes: a cylinder of -4.50 is
        /// tested as 4.50.
        /// </summary>
        private double EsferaOd = 0;
        private double EsferaOi = 0;
        private double CilindroOd = 0;
        private double CilindroOi = 0;

        /// <summary>
        /// Signed copies used only by the MONO STOCK range checks, which compare them with the
        /// row's FILTRO cells without taking absolute values.
        /// </summary>
        private double EsferaOdMonoStock = 0;
        private double EsferaOiMonoStock = 0;
        private double CilindroOdMonoStock = 0;
        private double CilindroOiMonoStock = 0;

        //Nacionales
        private double valor_hasta_4 = 18;
        /// <summary>
        /// valor_hasta_4 is added to a national lens whose cylinder magnitude is 2.25 to 4, and
        /// this value when it is 4.25 to 8. valor_prats is the unit for the Prats surcharge tiers.
        /// </summary>
        private double valor_hasta_8 = 24;

        //Pratsperformance
        private double valor_prats = 52;
        //Variables para controlar medidas
        public int vMedidas = 0;
        /// <summary>
        /// vOjo 1 prices the right eye and 2 the left eye. With any other value no eye branch runs,
        /// so a national lens keeps only the supplement price and a Prats MONO TC or MONO FF lens
        /// gets no row price. vMedidas 2 reads the Cerca columns; anything else reads Lejos.
        /// </summary>
        public int vOjo = 0;

        private IContainer components = null;

        public FormBuscarLunas() {
            InitializeComponent();
        }
        /// <summary>
        /// The grid is loaded before the prescription is read. A failed load has already called
        /// Close by the time LeerGraduacion runs.
        /// </summary>
        private void FormBuscarLunas_Load(object sender, EventArgs e) {
            buscarLunas();
            LeerGraduacion();
        }

        // Medidas de la graduación que se vende (de lejos, o de cerca si vMedidas es 2) para los recargos por esfera y cilindro
        private void LeerGraduacion()
        {
            // A missing prescription leaves every measure at its initial 0.
            if (dtGraduacion == null || dtGraduacion.Rows.Count == 0) return;
            string medida = vMedidas == 2 ? "Cerca" : "Lejos";
            // The chained assignment stores the same parsed value in the working field and in its
            // signed MONO STOCK copy.
            EsferaOd = EsferaOdMonoStock = Medida("EsfericoOd" + medida);
            EsferaOi = EsferaOiMonoStock = Medida("EsfericoOi" + medida);
            CilindroOd = CilindroOdMonoStock = Medida("CilindroOd" + medida);
            CilindroOi = CilindroOiMonoStock = Medida("CilindroOi" + medida);
        }

        private double Medida(string columna)
        {
            double valor;
            // Appending an empty string turns DBNull into empty text, which fails to parse and
            // yields 0. The invariant culture means "-1.25" parses as -1.25, while "-1,25" fails
            // and gives 0.
            return double.TryParse(dtGraduacion.Rows[0][columna] + "", NumberStyles.Float, CultureInfo.InvariantCulture, out valor) ? valor : 0;
        }

        public void buscarLunas()
        {
            // Any failure reading or deserializing the file, or any column name below that is not
            // in the JSON, closes the form.
            try
            {
                //version 5.0.0.1
                string path = File.ReadAllText(Path.Combine(BlConfiguracion.RRutaLunas, "lunas.json"));
                // Each call rereads the whole file and binds a new table. This also discards any
                // RowFilter set on the previous table.
                dgvLunas.DataSource = JsonConvert.DeserializeObject<DataTable>(path);
                //fin version 5.0.0.1

                lblCantidad.Text = "Cantidad: " + dgvLunas.Rows.Count.ToString();

                //Ordenar : version 5.0.0.1
                dgvLunas.Columns["DESCRIPCION"].DisplayIndex = 0;
                dgvLunas.Columns["DESCRIPCION"].Width = 230;

                dgvLunas.Columns["INICIO"].Width = 50;
                dgvLunas.Columns["FINAL"].Width = 50;
                dgvLunas.Columns["INDICE"].Width = 50;
                dgvLunas.Columns["PRECIO"].Width = 80;

                dgvLunas.Columns["FOTOCROMATICO"].DisplayIndex = 7;
                dgvLunas.Columns["FOTOCROMATICO"].Width = 110;
                //Fin version 5.0.0.1

                //Ocultar columnas : version 5.0.0.1
                dgvLunas.Columns["ID"].Visible = false;
                // INICIO and FINAL get widths above but are hidden here. The FILTRO columns stay
                // in the table because the MONO STOCK checks read them through the row cells.
                dgvLunas.Columns["INICIO"].Visible = false;
                dgvLunas.Columns["FINAL"].Visible = false;
                dgvLunas.Columns["FILTRO_1_1"].Visible = false;
                dgvLunas.Columns["FILTRO_2_1"].Visible = false;
                dgvLunas.Columns["FILTRO_2_2"].Visible = false;

                dgvLunas.Columns["PRECIO"].DefaultCellStyle.Format = "N2";
                //Fin version 5.0.0.1
            }
            catch (Exception) { Close(); }
        }

        /// <summary>
        /// Enter repeats the filter that TextChanged has already applied, reloading the file once
        /// more.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                Filtrar();
            }
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e) {
            Filtrar();
        }
        /// <summary>
        /// The grid is rebuilt from the file on every call. Clearing the box therefore shows all
        /// rows without the filter being reset. Errors are swallowed, and the grid keeps whatever
        /// state it had reached.
        /// </summary>
        private void Filtrar() {
            try {
                buscarLunas();
                if (txtBuscar.Text.Length > 0) {
                    // Example: the text 50%' gives DESCRIPCION LIKE '%50[%]''%'. The surrounding %
                    // signs make it match anywhere in the description.
                    filtro = string.Format("DESCRIPCION LIKE '%{0}%' ", EscaparLike(txtBuscar.Text));
                    if (!filtro.Equals("")) {
                        (dgvLunas.DataSource as DataTable).DefaultView.RowFilter = filtro;
                    }
                }
            }
            catch (Exception) {}
        }
        /// <summary>
        /// Wraps [, ], * and % in brackets so the DataView filter treats them as literal
        /// characters. It doubles single quotes so the text stays inside the quoted literal.
        /// </summary>
        private static string EscaparLike(string valor) {
            StringBuilder sb = new StringBuilder();
            foreach (char c in valor) {
                if (c == '[' || c == ']' || c == '*' || c == '%') {
                    sb.Append('[').Append(c).Append(']');
                } else if (c == '\'') {
                    sb.Append("''");
                } else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// precioSeleccionado is built up with additions in several branches, starting from its
        /// current value, which is 0 on a new form. The MONO STOCK branch assigns the row price
        /// instead of adding it.
        /// </summary>
        private void dgvLunas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception, such as a non-numeric PRECIO or FILTRO cell or a null TIPO value, is
            // swallowed. The form stays open with whatever price has been built up so far.
            try
            {
                // A double-click on the header row (RowIndex -1) only shows a message.
                if (e.RowIndex != -1) { 
                if (dgvLunas.Rows.Count > 0)
                {
                    // Taking absolute values here means later double-clicks keep positive
                    // measures, so the tiers stay the same across repeated picks.
                    CilindroOd = CilindroOd < 0 ? CilindroOd * -1 : CilindroOd;
                    CilindroOi = CilindroOi < 0 ? CilindroOi * -1 : CilindroOi;
                    EsferaOd = EsferaOd < 0 ? EsferaOd * -1 : EsferaOd;
                    EsferaOi = EsferaOi < 0 ? EsferaOi * -1 : EsferaOi;
                    string vSuplemento = "";
                    //OJO: Seleccionar precio
                    if (dgvLunas.Rows[e.RowIndex].Cells["CATEGORIA"].Value.ToString().Contains("PRATS"))
                    {

                        // TIPO is matched with Contains, so any TIPO text holding one of these
                        // four substrings opens the Prats supplement dialog with the row's
                        // FOTOCROMATICO value.
                        if (dgvLunas.Rows[e.RowIndex].Cells["TIPO"].Value.ToString().Contains("MONO TC") || dgvLunas.Rows[e.RowIndex].Cells["TIPO"].Value.ToString().Contains("MONO FF") ||
                            dgvLunas.Rows[e.RowIndex].Cells["TIPO"].Value.ToString().Contains("PRO CLI") || dgvLunas.Rows[e.RowIndex].Cells["TIPO"].Value.ToString().Contains("PRO FF"))
                        {
                            //Suplementos fotocromaticos y polarizados 
                            FormSuplementosPrats frm = new FormSuplementosPrats(dgvLunas.Rows[e.RowIndex].Cells["FOTOCROMATICO"].Value.ToString());
                            frm.ShowDialog();
                            // vCambios false means the dialog was left without confirming. The
                            // price is zeroed and the form stays open so another row can be
                            // picked.
                            if (frm.vCambios)
                            {
                                precioSeleccionado = precioSeleccionado + frm.vPrecio;
                                vSuplemento = frm.vDescripcion;
                            }
                            else
                            {
                                precioSeleccionado = 0;
                                return;
                            }
                        }
                        //Validar monostock: Version 5.0.0.1<
                        else if (dgvLunas.Rows[e.RowIndex].Cells["TIPO"].Value.ToString().Contains("MONO STOCK"))
                            {
                                //Validar rangos monostock
                                switch (vOjo)
                                {
                                    //OD - Derecha
                                    case 1:
                                        //Validar cilindro
                                        if (CilindroOdMonoStock >= Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["FILTRO_1_1"].Value.ToString()))
                                        {

                                            //Validar esfera
                                            if (EsferaOdMonoStock >= Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["FILTRO_2_1"].Value.ToString()) && EsferaOdMonoStock <= Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["FILTRO_2_2"].Value.ToString()))
                                            {

                                                //Verificar que el cilindro sea menor al (sumatoria esfera + cilindro)
                                                double monoStockSumatoriaOd = EsferaOdMonoStock + CilindroOdMonoStock;
                                                // The sum is at least the cylinder exactly when the
                                                // sphere is zero or more. For example, sphere 1.00
                                                // with cylinder -0.50 gives a sum of 0.50 and
                                                // passes, while sphere -1.00 gives -1.50 and is
                                                // rejected.
                                                if (monoStockSumatoriaOd >= CilindroOdMonoStock)
                                                {

                                                    // MONO STOCK takes the row price as it is. It gets
                                                    // no surcharge, because the MONO TC and MONO FF
                                                    // block below and the plain-price branch both skip
                                                    // MONO STOCK.
                                                    precioSeleccionado = Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString());

                                                }
                                                else
                                                {
                                                    MensajesBox.MensajeInformation("Cilindro debe ser menor al total de (esfera + cilindro)");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                MensajesBox.MensajeInformation("Esfera debe encontrarse en el rango de (-4.00 - 4.00)");
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            MensajesBox.MensajeInformation("Cilindro debe ser menor o igual a -2");
                                            return;
                                        }
                                        break;

                                    //OI - Izquierda
                                    case 2:
                                        //Validar cilindro
                                        if (CilindroOiMonoStock >= Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["FILTRO_1_1"].Value.ToString()))
                                        {
                                            //Validar esfera
                                            if (EsferaOiMonoStock >= Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["FILTRO_2_1"].Value.ToString()) && EsferaOiMonoStock <= Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["FILTRO_2_2"].Value.ToString()))
                                            {

                                                //Verificar que el cilindro sea menor al (sumatoria esfera + cilindro)
                                                double monoStockSumatoriaOd = EsferaOiMonoStock + CilindroOiMonoStock;
                                                if (monoStockSumatoriaOd >= CilindroOiMonoStock)
                                                {

                                                    precioSeleccionado = Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString());

                                                }
                                                else
                                                {
                                                    MensajesBox.MensajeInformation("Cilindro debe ser menor al total de (esfera + cilindro)");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                MensajesBox.MensajeInformation("Esfera debe encontrarse en el rango de (-4.00 - 4.00)");
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            MensajesBox.MensajeInformation("Cilindro debe ser menor o igual a -2");
                                            return;
                                        }
                                        break;
                                }
                            }
                        //Version 5.0.0.1 >
                        if (dgvLunas.Rows[e.RowIndex].Cells["TIPO"].Value.ToString().Contains("MONO TC") || dgvLunas.Rows[e.RowIndex].Cells["TIPO"].Value.ToString().Contains("MONO FF"))
                        {
                            switch(vOjo)
                            {
                                case 1:
                                    // The tiers are checked in order on magnitudes. A cylinder
                                    // above 6 adds two units if the sphere is below 6.25 and three
                                    // otherwise. A sphere of 6.25 or more with a cylinder from
                                    // 4.25 to 6 adds two. A sphere of 6.25 or more, or a cylinder
                                    // of 4.25 or more, adds one. Anything else adds none. Example:
                                    // sphere 7.00 and cylinder 5.00 give the price + 104.
                                    precioSeleccionado = precioSeleccionado +
                                        (((EsferaOd < 6.25) && (CilindroOd >6)) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + (valor_prats * 2) :
                                        ((EsferaOd >= 6.25) && (CilindroOd >6)) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + (valor_prats * 3) :
                                        ((EsferaOd >= 6.25) && ((CilindroOd>=4.25) && (CilindroOd<=6))) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + (valor_prats * 2) :
                                        ((EsferaOd >= 6.25) || (CilindroOd >= 4.25)) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + valor_prats :
                                        Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()));
                            break;
                            //OI
                                case 2:
                                    precioSeleccionado = precioSeleccionado +
                                    (((EsferaOi < 6.25) && (CilindroOi >6)) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + (valor_prats * 2) :
                                    ((EsferaOi >= 6.25) && (CilindroOi >6)) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + (valor_prats * 3) :
                                    ((EsferaOi >= 6.25) && ((CilindroOi >= 4.25) && (CilindroOi <= 6))) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + (valor_prats * 2) :
                                    ((EsferaOi >= 6.25) || (CilindroOi >= 4.25)) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + valor_prats :
                                    Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()));
                                    break;
                            }
                        }
                        else if (!dgvLunas.Rows[e.RowIndex].Cells["TIPO"].Value.ToString().Contains("MONO STOCK"))
                        {
                            // The remaining Prats types, including PRO CLI and PRO FF after their
                            // dialog, add the plain row price with no surcharge.
                            precioSeleccionado += Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString());
                        }
                    }
                    else
                    {
                        
                        // Every row outside the PRATS category goes through this dialog before its
                        // price is set.
                        FormSuplementosNacionales frm = new FormSuplementosNacionales();
                        frm.ShowDialog();
                        if (frm.vCambios)
                        {
                            precioSeleccionado += frm.vPrecioSuplementos;
                            vSuplemento = frm.vDescripcion;
                        }
                        else
                        { 
                            precioSeleccionado = 0; 
                            return; 
                        }
                        switch (vOjo)
                        {
                            //OD
                            case 1:
                                // Example: a cylinder of -3.00 became 3.00, which lies in 2.25 to
                                // 4, so the row price + 18 is added. A cylinder of 5.00 adds 24.
                                // Values of 2.00, 4.10 or above 8 add nothing. The sphere plays no
                                // part in national pricing.
                                precioSeleccionado = precioSeleccionado + ((CilindroOd >= 2.25 && CilindroOd <= 4) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + valor_hasta_4 :
                                  (CilindroOd >= 4.25 && CilindroOd <= 8) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + valor_hasta_8 :
                                  Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()));
                                break;
                            //OI
                            case 2:
                                precioSeleccionado = precioSeleccionado + ((CilindroOi >= 2.25 && CilindroOi <= 4) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + valor_hasta_4 :
                                  (CilindroOi >= 4.25 && CilindroOi <= 8) ? Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()) + valor_hasta_8 :
                                  Convert.ToDouble(dgvLunas.Rows[e.RowIndex].Cells["PRECIO"].Value.ToString()));
                                break;

                        }
                    }



                    //OJO: Buscar descripcion
                    idSeleccionado = Convert.ToInt32(dgvLunas.Rows[e.RowIndex].Cells["ID"].Value);
                    // Supplement text from either dialog is appended in parentheses, as in
                    // DESCRIPCION (suplemento). Without a supplement the description is used
                    // unchanged.
                    descripcionSeleccionado = vSuplemento.Equals("") ? dgvLunas.Rows[e.RowIndex].Cells["DESCRIPCION"].Value.ToString() : dgvLunas.Rows[e.RowIndex].Cells["DESCRIPCION"].Value.ToString() + " (" + vSuplemento + ")";
                }
                else { MensajesBox.MensajeInformation("Error al seleccionar"); }
                
                    // The validation branches above return before this line, so only an accepted
                    // row, or the empty-grid message path, marks the form as selected before
                    // closing.
                    seleccionado = true;
                    Close();
                }
                else { MensajesBox.MensajeInformation("Selecciona una luna");}
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Disposes the designer components, if any, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the form's Load, the search box's TextChanged and KeyDown,
        /// and the grid's CellDoubleClick. The grid is read-only, with full-row select and no
        /// multi-select.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormBuscarLunas));
            dgvLunas = new DataGridView();
            gbFiltros = new GroupBox();
            label8 = new Label();
            txtBuscar = new TextBox();
            lblCantidad = new Label();
            ((ISupportInitialize)dgvLunas).BeginInit();
            gbFiltros.SuspendLayout();
            SuspendLayout();
            // 
            // dgvLunas
            // 
            dgvLunas.AllowUserToAddRows = false;
            dgvLunas.AllowUserToDeleteRows = false;
            dgvLunas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvLunas.BackgroundColor = Color.White;
            dgvLunas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLunas.Location = new Point(7, 67);
            dgvLunas.MultiSelect = false;
            dgvLunas.Name = "dgvLunas";
            dgvLunas.ReadOnly = true;
            dgvLunas.RowHeadersVisible = false;
            dgvLunas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLunas.Size = new Size(1010, 466);
            dgvLunas.TabIndex = 9;
            dgvLunas.CellDoubleClick += new DataGridViewCellEventHandler(dgvLunas_CellDoubleClick);
            // 
            // gbFiltros
            // 
            gbFiltros.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbFiltros.Controls.Add(label8);
            gbFiltros.Controls.Add(txtBuscar);
            gbFiltros.Location = new Point(7, 4);
            gbFiltros.Name = "gbFiltros";
            gbFiltros.Size = new Size(1014, 57);
            gbFiltros.TabIndex = 0;
            gbFiltros.TabStop = false;
            gbFiltros.Text = "Filtros";
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new Point(7, 24);
            label8.Name = "label8";
            label8.Size = new Size(109, 14);
            label8.TabIndex = 23;
            label8.Text = "Buscar descripción";
            // 
            // txtBuscar
            // 
            txtBuscar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtBuscar.Location = new Point(122, 21);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Size = new Size(886, 20);
            txtBuscar.TabIndex = 8;
            txtBuscar.TextChanged += new EventHandler(txtBuscar_TextChanged);
            txtBuscar.KeyDown += new KeyEventHandler(txtBuscar_KeyDown);
            // 
            // lblCantidad
            // 
            lblCantidad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblCantidad.AutoSize = true;
            lblCantidad.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCantidad.Location = new Point(6, 540);
            lblCantidad.Name = "lblCantidad";
            lblCantidad.Size = new Size(70, 14);
            lblCantidad.TabIndex = 18;
            lblCantidad.Text = "Cantidad : 0";
            // 
            // FormBuscarLunas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1029, 562);
            Controls.Add(gbFiltros);
            Controls.Add(lblCantidad);
            Controls.Add(dgvLunas);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormBuscarLunas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Lunas";
            Load += new EventHandler(FormBuscarLunas_Load);
            ((ISupportInitialize)dgvLunas).EndInit();
            gbFiltros.ResumeLayout(false);
            gbFiltros.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

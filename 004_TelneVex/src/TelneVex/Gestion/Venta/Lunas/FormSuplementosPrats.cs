using System;
using System.Windows.Forms;

namespace TelneVex.Gestion.Venta.Lunas
{
    public partial class FormSuplementosPrats : Ralnevex.FormMaster.FormMasterForm
    {

        #region Declaraciones
        /// <summary>
        /// Rebuilt from the checked boxes each time the description is generated, then appended to
        /// vDescripcion.
        /// </summary>
        string vDescripcionSuplementos;
        /// <summary>
        /// Set to true only by the Seleccionar button. Closing the form any other way leaves it
        /// false.
        /// </summary>
        public bool vCambios = false;
        public double vPrecio = 0;
        public string vTipo = "";
        public string vDescripcion = "";
        string vFotocromatico = "";
        double vPrecioSuplementos = 0;
        double vPrecioTratamiento = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public FormSuplementosPrats(string fotocromatico)
        {
            // The radio buttons must exist before the Load handler reads rbColormaticDark.
            InitializeComponent();

            // Must not be null, because Load calls Contains on it. The check is case-sensitive.
            vFotocromatico = fotocromatico;

        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento que se gestiona cuando se lee el formulario.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void FormSuplementosPrats_Load(object sender, EventArgs e)
        {
            // Descativamos el colormatic dark si es una lente fotocromatica cualquier otra distinta a colormatic
            rbColormaticDark.Enabled = vFotocromatico.Contains("COLORMATIC") ? true : false;
            
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Método para gestionar los suplementos.
        /// </summary>
        private void seleccionarSuplementos()
        {
            // Each checked box adds its amount to whatever vPrecioSuplementos already holds. On a
            // new form that starts at 0.
            vPrecioSuplementos += chkIconicTouch.Checked ? 30 : 0;
            vPrecioSuplementos += chkPrisma.Checked ? 40 : 0;
            vPrecioSuplementos += chkDiametroEspecial.Checked ? 60 : 0;
            vPrecioSuplementos += chkBaseEspecial.Checked ? 30 : 0;
            vPrecioSuplementos += chkEspesorEspecial.Checked ? 30 : 0;
            vPrecioSuplementos += chkBiselBrillante.Checked ? 10 : 0;
            vPrecioSuplementos += chkFueraDeNorma.Checked ? 72 : 0;
            vPrecioSuplementos += chkFaceteado.Checked ? 6 : 0;
            vPrecioSuplementos += chkMontajeMarcoCompleto.Checked ? 6 : 0;
            vPrecioSuplementos += chkMontajeSemiAlAire.Checked ? 7 : 0;
            vPrecioSuplementos += chkMontajeAlAire.Checked ? 12 : 0;
            vPrecioSuplementos += chkTraspasoDeLentes.Checked ? 6 : 0;

            // For example, CSR DE SOL (300) with PRISMA (40) and MONTAJE AL AIRE (12) gives 352.
            // With no treatment selected, vPrecioTratamiento stays 0.
            vPrecio = vPrecioSuplementos + vPrecioTratamiento;

            // Runs after the treatment text has been written to vDescripcion, so the supplement
            // text follows the treatment text.
            generarDescripcion();

        }

        private void generarDescripcion()
        {

            // Every entry carries surrounding spaces so the concatenated names stay apart, e.g. "
            // ICONIC TOUCH  PRISMA HASTA 10D ".
            vDescripcionSuplementos = "";


            vDescripcionSuplementos += chkIconicTouch.Checked ? " ICONIC TOUCH " : "";
            vDescripcionSuplementos += chkPrisma.Checked ? " PRISMA HASTA 10D " : "";
            vDescripcionSuplementos += chkDiametroEspecial.Checked ? " DIAMETRO ESPECIAL " : "";
            vDescripcionSuplementos += chkBaseEspecial.Checked ? " BASE ESPECIAL " : "";
            vDescripcionSuplementos += chkEspesorEspecial.Checked ? " ESPESOR ESPECIAL " : "";
            vDescripcionSuplementos += chkBiselBrillante.Checked ? " BISEL BRILLANTE " : "";
            vDescripcionSuplementos += chkFueraDeNorma.Checked ? " FUERA DE NORMA " : "";
            vDescripcionSuplementos += chkFaceteado.Checked ? " FACETEADO " : "";
            vDescripcionSuplementos += chkMontajeMarcoCompleto.Checked ? " MONTAJE MARCO COMPLETO" : "";
            vDescripcionSuplementos += chkMontajeSemiAlAire.Checked ? " MONTAJE SEMI AL AIRE " : "";
            vDescripcionSuplementos += chkMontajeAlAire.Checked ? " MONTAJE AL AIRE " : "";
            vDescripcionSuplementos += chkTraspasoDeLentes.Checked ? " TRASPASO DE LENTES " : "";

            // Appends rather than assigns, because vDescripcion already starts with the treatment
            // text set by seleccionarTratamiento.
            vDescripcion += vDescripcionSuplementos;
            
        }

        /// <summary>
        /// Método para gestionar los tratamientos.
        /// </summary>
        /// <param name="tratamiento">Tratamiento seleccionado</param>
        private void seleccionarTratamiento(string tratamiento)
        {
            // Replaces the whole description. The supplement text is added later by
            // generarDescripcion. NINGUNO contributes no text.
            vDescripcion = tratamiento.Equals("NINGUNO") ? "" : tratamiento + " ";

            // Case labels must match the radio buttons' Text exactly. Any other text hits default,
            // which changes the description but keeps the previous treatment price.
            switch (tratamiento)
            {
                case "CSR FABRICACION":
                    vPrecioTratamiento = 250;
                    break;

                case "CSR DE SOL":
                    vPrecioTratamiento = 300;
                    break;

                case "FAS":
                    vPrecioTratamiento = 80;
                    break;

                case "ESPEJADO DE PRATS":
                    vPrecioTratamiento = 100;
                    break;

                case "COLORACION":
                    vPrecioTratamiento = 45;
                    break;

                case "DEGRADADO":
                    vPrecioTratamiento = 100;
                    break;

                case "BIDEGRADADO":
                    vPrecioTratamiento = 150;
                    break;

                case "COLORMATIC DARK":
                    vPrecioTratamiento = 100;
                    break;

                case "NINGUNO":
                    vPrecioTratamiento = 0;
                    break;

                default:
                    break;


            }

        }

        #endregion

        #region Eventos


        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rbCsrFabricacion_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when this button is checked and when it is unchecked. Both
            // cases pass this button's text.
            seleccionarTratamiento(rbCsrFabricacion.Text);
        }

        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rbCsrDeSol_CheckedChanged(object sender, EventArgs e)
        {

            seleccionarTratamiento(rbCsrDeSol.Text);
        }

        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rbFas_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTratamiento(rbFas.Text);

        }

        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rbEspejadoPrats_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTratamiento(rbEspejadoPrats.Text);
        }

        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rbColoracion_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTratamiento(rbColoracion.Text);
        }

        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rbDegradado_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTratamiento(rbDegradado.Text);

        }

        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rbBidegradado_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTratamiento(rbBidegradado.Text);
        }

        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rdNinguno_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTratamiento(rdNinguno.Text);
        }


        /// <summary>
        /// Evento que se gestiona cuando se cambia el tratamiento.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void rbColormaticDark_CheckedChanged(object sender, EventArgs e)
        {
            seleccionarTratamiento(rbColormaticDark.Text);
        }


        /// <summary>
        /// Evento que se gestiona cuando se pulsa el botón seleccionar.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            seleccionarSuplementos();
            // Lets the caller tell a confirmed selection apart from a plain close. Only then are
            // vPrecio and vDescripcion filled from the supplements.
            vCambios = true;

            // Price and description are already set, so the caller can read them once the form
            // closes.
            this.Close();

        }

        #endregion

    }
}

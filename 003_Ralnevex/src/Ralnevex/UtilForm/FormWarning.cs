/*
 * A Yes/No warning dialog: the caller sets the title and message through write-only properties,
 * shows it, and reads Aceptar after it closes.
 */
using System;
using System.Windows.Forms;

namespace Ralnevex.UtilForm
{
    /* Pregunta de advertencia con respuesta Sí / No */
    public partial class FormWarning : Form
    {
        public FormWarning()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays false unless Sí was clicked, which includes the window being closed any other way.
        /// </summary>
        public bool Aceptar { get; private set; }

        public string Mensaje
        {
            set { lbMensaje.Text = value; }
        }

        public string TitleMsj
        {
            set { lbTitulo.Text = value; }
        }

        private void btnSi_Click(object sender, EventArgs e)
        {
            Aceptar = true;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            Aceptar = false;
            Close();
        }
    }
}

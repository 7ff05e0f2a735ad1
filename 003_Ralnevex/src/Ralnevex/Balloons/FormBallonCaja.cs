/*
 * Balloon that warns the cash box is closed and remembers the item it was shown against, so its
 * button can trigger the opening command.
 */
using System;
using DevComponents.DotNetBar;

namespace Ralnevex.Balloons
{
    /* Aviso de caja cerrada, señalando el botón de apertura de caja */
    public partial class FormBallonCaja : Balloon
    {
        private BaseItem itemApertura;

        public FormBallonCaja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This hides the base Show rather than overriding it, so a call made through a
        /// Balloon-typed reference skips it and leaves itemApertura unset.
        /// </summary>
        public new void Show(BaseItem item, bool balloonFocus)
        {
            itemApertura = item;
            base.Show(item, balloonFocus);
        }

        private void buttonApertura_Click(object sender, EventArgs e)
        {
            // Closes first and then raises the item's click; with no stored item it only closes.
            Close();
            if (itemApertura != null)
                itemApertura.RaiseClick();
        }
    }
}

using System;
using System.Windows.Forms;

namespace Ralnevex.UtilForm
{
    /* Mensajes al usuario con el estilo del sistema */
    public static class MensajesBox
    {
        /// <summary>
        /// Muestra el cuadro de mensaje (texto, título, botones, icono); reemplazable para contestar sin ventana
        /// </summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Mostrar = MessageBox.Show;

        public static void MensajeError(string mensaje)
        {
            Mostrar(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MensajeAdvertencia(string mensaje)
        {
            Mostrar(mensaje, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Muestra la advertencia solo si se cumple la condición, y devuelve la condición
        /// </summary>
        public static bool MensajeAdvertencia(bool condicion, string mensaje)
        {
            if (condicion)
                MensajeAdvertencia(mensaje);
            return condicion;
        }

        public static bool MensajeConfirmacion(string mensaje)
        {
            return Mostrar(mensaje, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void MensajeInformation(string mensaje)
        {
            Mostrar(mensaje, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MensajeNormal(string mensaje)
        {
            Mostrar(mensaje, "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// Muestra el mensaje de validación solo si se cumple la condición, y devuelve la condición
        /// </summary>
        public static bool MensajeValidacion(bool condicion, string mensaje)
        {
            if (condicion)
                Mostrar(mensaje, "Validación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return condicion;
        }

        public static bool MensajeValidacion(bool valor, bool comparar, string mensaje)
        {
            return MensajeValidacion(valor == comparar, mensaje);
        }

        public static bool MensajeValidacion(string valor, string comparar, string mensaje)
        {
            return MensajeValidacion(valor == comparar, mensaje);
        }

        public static bool MensajeValidacion(int valor, int comparar, string mensaje)
        {
            return MensajeValidacion(valor == comparar, mensaje);
        }

        public static bool IsNullMensajeValidacion(object valor, string mensaje)
        {
            return MensajeValidacion(valor == null, mensaje);
        }
    }
}

using System.Drawing;

namespace Properties
{
    /* Imágenes de las flechas de página y botones de los buscadores (en blanco) */
    internal static class Resources
    {
        internal static Bitmap _2715717 => new Bitmap(24, 24);
        internal static Bitmap icons8_chevron_derecha_en_círculo_40 => new Bitmap(24, 24);
        internal static Bitmap icons8_chevron_izquierda_en_círculo_40 => new Bitmap(24, 24);
        internal static Bitmap update_32 => new Bitmap(32, 32);
    }
}

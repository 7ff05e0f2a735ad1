namespace Ralnevex.ClassLib
{
    public static class Util
    {
        /// <summary>
        /// Indica si el texto es un número válido
        /// </summary>
        public static bool ConvertToDouble(string valor)
        {
            double numero;
            return double.TryParse(valor, out numero);
        }
    }
}

/*
 * Static string helpers: left-padding with zeros, a reversible five-place character shift in
 * cifrar and desCifrar, and a file-existence check.
 */
using System.IO;

namespace BusinessLayer
{
    public static class CnUtil
    {
        /// <summary>
        /// Cadena usada para cifrar las contraseña
        /// </summary>
        public static string DefCPX
        {
            get { return "(#CPX_KEY_PLACEHOLDER#)"; }
        }

        /// <summary>
        /// Add ceros
        /// </summary>
        /// <param name="pCadena"></param>
        /// <param name="pDigitos"></param>
        /// <returns></returns>
        public static string addCeros(string pCadena, int pDigitos)
        {
            // Pads on the left until the length reaches pDigitos, so "42" with 5 becomes "00042".
            // A string already that long or longer comes back unchanged.
            while (pCadena.Length < pDigitos)
            {
                pCadena = "0" + pCadena;
            }
            return pCadena;
        }

        public static string AddCerosCodeProducto(string valor)
        {
            // The same padding fixed at 8: "123" becomes "00000123". A value longer than 8 makes
            // total negative, so the loop does not run.
            int total = 8 - valor.Length;
            for (int i = 0; i < total; i++)
            {
                valor = "0" + valor;
            }
            return valor;
        }

        /// <summary>
        /// Cifra el string pasado por parametro para ser ingresado en la BD
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public static string cifrar(string cadena)
        {
            string res = "";
            // Each character found in this 37-character alphabet is replaced by the one five
            // places later, wrapping at the end. So 'a' becomes 'f', and '6' at index 32 gives
            // 32+5-37 = 0, which is 'a'. Capitals, spaces and any other character not in the
            // alphabet are copied unchanged. Each character occurs once in cod, so each input
            // character adds exactly one output character.
            string cod = "abcdefghijklmnñopqrstuvwxyz1234567890";
            for (int i = 0; i < cadena.Length; i++)
            {
                bool found = false;
                for (int j = 0; j < cod.Length; j++)
                {
                    if (cadena.Substring(i, 1) == cod.Substring(j, 1))
                    {
                        found = true;
                        if (cod.Length > j + 5)
                            res = res + cod.Substring(j + 5, 1);
                        else
                            res = res + cod.Substring(j + 5 - cod.Length, 1);
                    }
                }
                if (!found)
                {
                    res = res + cadena.Substring(i, 1);
                }
            }
            return res;
        }

        /// <summary>
        /// Descifra el string pasado por parametro para ser consultado en la BD
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public static string desCifrar(string cadena)
        {
            string res = "";
            // Applies the opposite shift over the same alphabet, so desCifrar(cifrar(s)) returns
            // s. For example, 'f' maps back to 'a', and 'a' at index 0 gives 0-5+37 = 32, which is
            // '6'. The two alphabets must stay identical.
            string cod = "abcdefghijklmnñopqrstuvwxyz1234567890";
            for (int i = 0; i < cadena.Length; i++)
            {
                bool found = false;
                for (int j = 0; j < cod.Length; j++)
                {
                    if (cadena.Substring(i, 1) == cod.Substring(j, 1))
                    {
                        found = true;
                        if (j - 5 >= 0)
                            res = res + cod.Substring(j - 5, 1);
                        else
                            res = res + cod.Substring(j - 5 + cod.Length, 1);
                    }
                }
                if (!found)
                {
                    res = res + cadena.Substring(i, 1);
                }
            }
            return res;
        }

        public static bool isExisteArchivo(string Path)
        {
            // File.Exists returns false rather than throwing for a null, empty or invalid path, or
            // when access is denied.
            return File.Exists(Path);
        }
    }

}

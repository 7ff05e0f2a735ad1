/*
 * Formats values for reports: zero-padding, sign flipping, shifting by 90, adding or multiplying
 * numeric strings, Spanish month names, and whole numbers written out in Spanish words. The
 * methods share no state and need no call order, since each uses only its arguments. The string
 * arithmetic helpers parse with double.Parse, so they follow the current culture's number format,
 * and on a parse failure they return the input or an empty string instead of throwing. toText
 * builds its words by recursion, splitting a number into a leading part and a remainder that
 * further calls spell out.
 */
using System;

namespace ReportsLayer
{
    public class Util
    {
        public Util()
        {
        }

        /// <summary>
        /// Prepends one zero at a time until the string is at least pDigitos long, so ("7", 3)
        /// gives "007". A string already that long, or a pDigitos of zero or less, comes back
        /// unchanged.
        /// </summary>
        public static System.String addCeros(System.String pCadena, int pDigitos)
        {
            while (pCadena.Length < pDigitos)
            {
                pCadena = "0" + pCadena;
            }
            return pCadena;
        }

        public static System.String CambiaSigno(System.String valor)
        {
            try
            {
                // Returns the negated number with an explicit sign: "5" gives "-5", "-3" gives
                // "+3", and "0" gives "-0" because zero takes the non-negative branch. Input that
                // does not parse, null included, is returned as given.
                return (double.Parse(valor) >= 0) ? "-" + double.Parse(valor) : "+" + -double.Parse(valor);
            }
            catch (System.Exception)
            {
                return valor;
            }
        }

        public static System.String Cero(System.String valor)
        {
            // Pads only a one-character string, so "5" becomes "05". Empty or longer strings pass
            // through unchanged, and nothing checks that the character is a digit.
            return (valor.Length == 1) ? "0" + valor : valor;
        }

        public static System.String EjeTrans(System.String valor)
        {
            try
            {
                // Subtracts 90 from values of 90 or more and adds 90 to smaller ones: 120 gives
                // "30", 45 gives "135" and -10 gives "80".
                return (double.Parse(valor) >= 90) ? "" + (double.Parse(valor) - 90) : "" + (double.Parse(valor) + 90);
            }
            catch (System.Exception)
            {
                return valor;
            }
        }

        public static System.String MultiCatch(System.String valor1, System.String valor2)
        {
            try
            {
                // If either string fails to parse, the result is "" rather than an exception, so
                // callers must treat an empty string as a failed product.
                return "" + (double.Parse(valor1) * double.Parse(valor2));
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        public static System.String SumaCatch(System.String valor1, System.String valor2)
        {
            try
            {
                // Same contract as MultiCatch: "1" and "2" give "3", and any unparsable operand
                // gives "".
                return "" + (double.Parse(valor1) + double.Parse(valor2));
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        public static System.String toMes(int value)
        {
            System.String result;

            // Only 1 to 12 map to month names in capitals. Any other number, such as 0 or 13,
            // yields "".
            switch (value)
            {
                case 1: result = "ENERO"; break;
                case 2: result = "FEBRERO"; break;
                case 3: result = "MARZO"; break;
                case 4: result = "ABRIL"; break;
                case 5: result = "MAYO"; break;
                case 6: result = "JUNIO"; break;
                case 7: result = "JULIO"; break;
                case 8: result = "AGOSTO"; break;
                case 9: result = "SETIEMBRE"; break;
                case 10: result = "OCTUBRE"; break;
                case 11: result = "NOVIEMBRE"; break;
                case 12: result = "DICIEMBRE"; break;
                default: result = ""; break;
            }

            return result;
        }

        /// <summary>
        /// Checks ranges from small to large and builds each answer from fixed words plus recursive
        /// calls on a leading part and a remainder.
        /// </summary>
        public static System.String toText(double value)
        {
            System.String fromText = "";

            // Drops the fraction toward zero so the exact-equality tests can match: 12.9 is
            // spelled as "DOCE".
            value = System.Math.Truncate(value);
            // -12.9 truncates to -12 and becomes "MENOS DOCE".
            if (value < 0) return "MENOS " + toText(-value);

            if (value == 0)
            {
                fromText = "CERO";
            }
            else if (value == 1)
            {
                fromText = "UNO";
            }
            else if (value == 2)
            {
                fromText = "DOS";
            }
            else if (value == 3)
            {
                fromText = "TRES";
            }
            else if (value == 4)
            {
                fromText = "CUATRO";
            }
            else if (value == 5)
            {
                fromText = "CINCO";
            }
            else if (value == 6)
            {
                fromText = "SEIS";
            }
            else if (value == 7)
            {
                fromText = "SIETE";
            }
            else if (value == 8)
            {
                fromText = "OCHO";
            }
            else if (value == 9)
            {
                fromText = "NUEVE";
            }
            else if (value == 10)
            {
                fromText = "DIEZ";
            }
            else if (value == 11)
            {
                fromText = "ONCE";
            }
            else if (value == 12)
            {
                fromText = "DOCE";
            }
            else if (value == 13)
            {
                fromText = "TRECE";
            }
            else if (value == 14)
            {
                fromText = "CATORCE";
            }
            else if (value == 15)
            {
                fromText = "QUINCE";
            }
            else if (value < 20)
            {
                // Only 16 to 19 reach this branch, because 0 to 15 matched above: 17 becomes
                // "DIECI" + "SIETE".
                fromText = "DIECI" + toText(value - 10);
            }
            else if (value == 20)
            {
                fromText = "VEINTE";
            }
            else if (value < 30)
            {
                // Covers 21 to 29: 21 becomes "VEINTI" + "UNO".
                fromText = "VEINTI" + toText(value - 20);
            }
            else if (value == 30)
            {
                fromText = "TREINTA";
            }
            else if (value == 40)
            {
                fromText = "CUARENTA";
            }
            else if (value == 50)
            {
                fromText = "CINCUENTA";
            }
            else if (value == 60)
            {
                fromText = "SESENTA";
            }
            else if (value == 70)
            {
                fromText = "SETENTA";
            }
            else if (value == 80)
            {
                fromText = "OCHENTA";
            }
            else if (value == 90)
            {
                fromText = "NOVENTA";
            }
            else if (value < 100)
            {
                // Splits off the round ten: 47 gives toText(40) + " Y " + toText(7), which is
                // "CUARENTA Y SIETE".
                fromText = toText(System.Math.Truncate(value / 10) * 10) + " Y " + toText(value % 10);
            }
            else if (value == 100)
            {
                fromText = "CIEN";
            }
            else if (value < 200)
            {
                // Covers 101 to 199: 150 becomes "CIENTO CINCUENTA".
                fromText = "CIENTO " + toText(value - 100);
            }
            else if ((value == 200) || (value == 300) || (value == 400) || (value == 600) || (value == 800))
            {
                // 200 gives "DOS" + "CIENTOS". The irregular forms for 500, 700 and 900 have their
                // own branches below.
                fromText = toText(System.Math.Truncate(value / 100)) + "CIENTOS";
            }
            else if (value == 500)
            {
                fromText = "QUINIENTOS";
            }
            else if (value == 700)
            {
                fromText = "SETECIENTOS";
            }
            else if (value == 900)
            {
                fromText = "NOVECIENTOS";
            }
            else if (value < 1000)
            {
                // 345 gives toText(300) + " " + toText(45), which is "TRESCIENTOS CUARENTA Y
                // CINCO".
                fromText = toText(System.Math.Truncate(value / 100) * 100) + " " + toText(value % 100);
            }
            else if (value == 1000)
            {
                fromText = "MIL";
            }
            else if (value < 2000)
            {
                // 1500 becomes "MIL QUINIENTOS". The remainder here is never zero, because 1000
                // matched above.
                fromText = "MIL " + toText(value % 1000);
            }
            else if (value < 1000000)
            {
                // 2500 first gives "DOS MIL". The remainder of 500 is added only when it is
                // nonzero, so 3000 stays "TRES MIL".
                fromText = toText(System.Math.Truncate(value / 1000)) + " MIL";
                if ((value % 1000) > 0)
                {
                    fromText = fromText + " " + toText(value % 1000);
                }
            }
            else if (value == 1000000)
            {
                fromText = "UN MILLON";
            }
            else if (value < 2000000)
            {
                // Covers 1000001 to 1999999, so the remainder after one million is always
                // positive.
                fromText = "UN MILLON " + toText(value % 1000000);
            }
            else if (value < 1000000000000d)
            {
                fromText = toText(System.Math.Truncate(value / 1000000)) + " MILLONES ";
                // The remainder comes from subtraction instead of %. For 2500000 it is 500000,
                // which is added after "DOS MILLONES".
                if ((value - System.Math.Truncate(value / 1000000) * 1000000) > 0)
                {
                    fromText = fromText + " " + toText(value - System.Math.Truncate(value / 1000000) * 1000000);
                }
            }
            else if (value == 1000000000000d)
            {
                fromText = "UN BILLON";
            }
            else if (value >= 2000000000000d)
            {
                // 3000000000000 gives "TRES BILLONES", and any nonzero remainder below 10^12
                // follows it.
                fromText = toText(System.Math.Truncate(value / 1000000000000d)) + " BILLONES";
                if ((value - System.Math.Truncate(value / 1000000000000d) * 1000000000000d) > 0)
                {
                    fromText = fromText + " " + toText(value - System.Math.Truncate(value / 1000000000000d) * 1000000000000d);
                }
            }
            else
            {
                // Only values strictly between 10^12 and 2·10^12 reach this branch, since every
                // other range matched above.
                fromText = "UN BILLON " + toText(value - System.Math.Truncate(value / 1000000000000d) * 1000000000000d);
            }

            return fromText;
        }
    }
}

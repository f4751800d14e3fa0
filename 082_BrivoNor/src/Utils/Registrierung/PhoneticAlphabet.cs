/*
 * Spells text out with a fixed list of 26 words for the letters A to Z, joined by " - ", and
 * passes any other character through unchanged. Translate is static and calls Instance only to
 * create the lazily built singleton, which holds no state.
 */
using System;

namespace BrivoNor.Utils.Registrierung
{
    public class PhoneticAlphabet
    {
        static PhoneticAlphabet pAlpha = null;

        public static PhoneticAlphabet Instance()
        {
            if (pAlpha == null)
                pAlpha = new PhoneticAlphabet();

            return pAlpha;
        }

        /// <summary>
        /// Index 0 serves 'A' and index 25 serves 'Z', so the order must follow the alphabet.
        /// </summary>
        static string[] dict = new string[]{"Anton","Berta","Cäsar", "Dora", "Emil",
                                            "Friedrich", "Gustav", "Heinrich", "Ida", "Julius",
                                            "Kaufmann", "Ludwig", "Martha", "Nordpol", "Otto", "Paula",
                                            "Qelle", "Richard", "Siegfried", "Theodor", "Ulrich",
                                            "Viktor", "Wilhelm", "Xylophon", "Ypsilon", "Zeppelin"}
                ;

        public static string Translate(string text)
        {
            PhoneticAlphabet.Instance();
            string result = "";

            text = text.ToUpper();


            for (int i = 0 ; i < text.Length ; i ++)
            {
                result += getEquation(text[i])+" - ";
            }

            // Drops the trailing " - ", so "ab" gives "Anton - Berta" and empty input gives "".
            return result.Length >= 3 ? result.Substring(0, result.Length - 3) : result;

        }

        private PhoneticAlphabet()
        {
        }

        static string getEquation(char x)
        {
            // For 'C', 'C' - 'A' = 2 selects "Cäsar".
            if (x >= 'A' && x <= 'Z')
                return dict[x - 'A'];
            return x.ToString();
        }


    }
}

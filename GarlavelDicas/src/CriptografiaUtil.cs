/*
 * Reversible character scrambling for strings, in two forms. Without a key, the text is uppercased
 * and each character is shifted by a fixed amount that alternates with its position. With a key,
 * each character is XORed with the repeated key and the result is written out as hex pairs by
 * Transforma; decryption decodes the hex first and then applies the same XOR again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.Linq.Expressions;

namespace Garlavel
{
    public class CriptografiaUtil
    {
        public static string Criptografar(string texto, string chave)
        {
            return Criptografar(texto, chave, true);
        }
        public static string Criptografar(string texto)
        {
            return Criptografar(texto, true);
        }
        public static string Descriptografar(string texto, string chave)
        {
            return Criptografar(texto, chave, false);
        }
        public static string Descriptografar(string texto)
        {
            return Criptografar(texto, false);
        }
        private static String Criptografar(String texto, Boolean criptografar)
        {
            if (String.IsNullOrEmpty(texto)) return texto;

            if (criptografar) texto = texto.ToUpper();
            char[] chararr = texto.ToCharArray();
            for (int i = 0; i < chararr.Length; i++)
            {
                // Even indexes (i = 0, 2, ...) shift by 3 and odd ones by 17; e.g. "ab" becomes
                // "AB" and then "DS", and decrypting "DS" gives "AB", so original lowercase is not
                // restored.
                if ((i + 1) % 2 > 0)
                {
                    chararr[i] = Convert.ToChar(Convert.ToInt32(chararr[i]) + 3 * (criptografar ? 1 : -1));
                }
                else
                {
                    chararr[i] = Convert.ToChar(Convert.ToInt32(chararr[i]) + 17 * (criptografar ? 1 : -1));
                }
            }
            return new string(chararr);
        }
        static String Criptografar(String texto, String chave, Boolean vCriptografar)
        {
            String vResult = String.Empty;
            String aux;
            // The key is repeated until it is at least as long as the text, so chave[i] exists for
            // every i in the loop below.
            if (chave.Length < texto.Length)
            {
                aux = chave;
                while (aux.Length < texto.Length)
                {
                    aux += chave;
                }
                chave = aux;
            }
            // Decryption hex-decodes before the XOR and encryption hex-encodes after it, mirroring
            // each other; XOR with the same key undoes itself.
            if (!vCriptografar) texto = Transforma(texto, true);
            for (int i = 0; i < texto.Length; i++)
            {
                string txtCripto = Convert.ToChar(Convert.ToInt32(texto[i]) ^ Convert.ToInt32(chave[i])).ToString(); //Aplica o Or Exclusivo
                vResult += txtCripto;
            }
            if (vCriptografar) vResult = Transforma(vResult, false);
            return vResult;
        }

        static String Transforma(String texto, Boolean abrir)
        {
            int i;
            char th = (char)57, ts = (char)48, tr = (char)55, vb = (char)16, vh = (char)15;
            Func<string, char> f1 = t => t.First();
            Func<string, char> l1 = t => t.Last();
            String s, rtn = "";
            if (abrir)
            {
                // Reads the text two characters at a time and turns each pair back into one
                // character, so the input length must be even.
                for (i = 1; i <= texto.Length; i += 2)
                {
                  s  = texto.Substring(i-1, 2);
                  char tmp1 = f1(s), tmp2 = l1(s);
                  rtn = rtn + ((char)( vb * (tmp1 > th ? tmp1 - tr : tmp1 - ts) + (tmp2 > th ? tmp2 - tr : tmp2 - ts))).ToString();
                }
            }
            else
            {
                for (i = 1; i <= texto.Length; i++)
                {
                    s = texto.Substring(i - 1, 1);
                    // Each character becomes two hex digits, and codes up to 15 get a leading "0";
                    // e.g. char 10 gives "0A" and char 79 gives "4F".
                    rtn += (s[0] > vh ? (Convert.ToInt32(s[0])).ToString("X")[0].ToString() : "0") + (Convert.ToInt32(s[0])).ToString("X").Last().ToString();
                }
            }
            return rtn;
        }
    }
}

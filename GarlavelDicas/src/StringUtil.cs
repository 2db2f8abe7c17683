/*
 * Static text helpers: validators for e-mail addresses and lists, CPF and CNPJ check digits and
 * clock times, plus formatters for CPF, CNPJ and CEP masks, month names, casing and fixed-length
 * splitting. Accent handling is layered: SemAcentos maps characters through the shared regras
 * table, which is built once under regrasTrava; ExpressaoFoneticaAcentos turns that output into
 * vowel character classes, and ExpressaoFoneticaCompleta widens the pattern for consonants.
 * ValidaEmail, ValidaListaEmail, ValidaHora_HHMMSS, SplitLength and the Formatar, casing and
 * phonetic methods accept null, while ValidaCPF, ValidaCNPJ, ValidaHora_HHMM, SemAcentos and
 * SomenteNumeros expect a non-null argument.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Garlavel
{
    /// <summary>
    /// Classe com manipulações de Strings e Textos
    /// </summary>
    public class StringUtil
    {
        #region ::. Métodos Validação .::
        /// <summary>
        /// Valida se um texto é um e-mail válido
        /// </summary>
        public static bool ValidaEmail(string email)
        {
            String expressao;
            expressao = "^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$";
            Regex regex = new Regex(expressao);
            try
            {
                if (regex.IsMatch(email))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                // IsMatch throws on a null e-mail, and that exception is returned here as false.
                return false;
            }
        }

        /// <summary>
        /// Valida se os e-mails separados por virgula são todos válidos;
        /// </summary>
        /// <returns>Número de e-mails na lista</returns>
        public static int ValidaListaEmail(string listaEmails)
        {
            if (listaEmails == null) listaEmails = String.Empty;
            var emails = listaEmails.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            int retorno = 0;
            if (emails.Length > 0)
            {
                foreach (var email in emails)
                    if (ValidaEmail(email.Trim()))
                        retorno++;
                    else
                    {
                        // One invalid entry, including a blank one that trims to empty, makes the
                        // whole result 0; an empty list also gives 0, so the caller cannot tell
                        // these cases apart.
                        retorno = 0;
                        break;
                    }
            }
            return retorno;
        }

        /// <summary>
        /// Valida um CPF
        /// </summary>
        public static bool ValidaCPF(string cpf)
        {
            // Only dots and hyphens are removed; any other separator leaves the length different
            // from 11 or fails the digit parse below.
            string tempCpf = cpf.Replace(".", "");
            tempCpf = tempCpf.Replace("-", "");
            if (tempCpf.Length != 11)
                return false;

            bool todosIguais = true;
            for (int i = 1; i < 11 && todosIguais; i++)
                if (tempCpf[i] != tempCpf[0])
                    todosIguais = false;

            // Repeated-digit numbers such as 11111111111 pass the check-digit math, so they are
            // refused here. 12345678909 also passes it: the first nine digits sum to 210,
            // remainder 1, digit 0; with that 0 included, the second sum is 255, remainder 2,
            // digit 9.
            if (todosIguais || tempCpf == "12345678909")
                return false;

            // Each character must parse as a single digit, otherwise the CPF is invalid.
            int[] numeros = new int[11];
            for (int i = 0; i < 11; i++)
                if (!int.TryParse(tempCpf[i].ToString(), out numeros[i]))
                    return false;

            int soma = 0;
            // First check digit: weights 10 down to 2 over the first nine digits.
            for (int i = 0; i < 9; i++)
                soma += (10 - i) * numeros[i];

            int resultado = soma % 11;
            // A remainder of 0 or 1 requires digit 0; otherwise the digit must equal 11 minus the
            // remainder.
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[9] != 0) return false;
            }
            else if (numeros[9] != 11 - resultado) return false;

            soma = 0;
            // Second check digit: weights 11 down to 2 over the first ten digits, so the first
            // check digit is part of the sum.
            for (int i = 0; i < 10; i++)
                soma += (11 - i) * numeros[i];

            resultado = soma % 11;
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[10] != 0) return false;
            }
            else if (numeros[10] != 11 - resultado) return false;

            return true;
        }


        /// <summary>
        /// Valida um Numero de CNPJ
        /// </summary>
        public static bool ValidaCNPJ(string cnpj)
        {
            // After separators are removed the string must begin with 14 digits; characters after
            // the fourteenth are ignored. A null cnpj throws here, outside the try.
            string tempCnpj = cnpj.Replace(".", "");
            tempCnpj = tempCnpj.Replace("/", "");
            tempCnpj = tempCnpj.Replace("-", "");
            // Weight table: the first check digit reads characters 1 to 12 (5,4,3,2,9...2), the
            // second reads characters 0 to 12 (6,5,4...2). For 11222333000181 the sums are 102 and
            // 120, the remainders 3 and 10, giving digits 8 and 1.
            string multiplicand = "6543298765432";
            int[] numeros = new int[14];
            int[] soma = { 0, 0 };
            int[] resultado = { 0, 0 };
            bool[] digitosIguais = { false, false };

            try
            {
                for (int i = 0; i < 14; i++)
                {
                    // A non-digit, or a string shorter than 14, throws here and ends in the catch
                    // below.
                    numeros[i] = int.Parse(tempCnpj.Substring(i, 1));
                    if (i <= 11)
                        soma[0] += numeros[i] * int.Parse(multiplicand.Substring(i + 1, 1));

                    if (i <= 12)
                        soma[1] += numeros[i] * int.Parse(multiplicand.Substring(i, 1));
                }

                for (int i = 0; i < 2; i++)
                {
                    resultado[i] = soma[i] % 11;
                    // Same rule as ValidaCPF: a remainder of 0 or 1 needs digit 0, otherwise the
                    // digit must be 11 minus the remainder.
                    if ((resultado[i] == 0) || (resultado[i] == 1))
                        digitosIguais[i] = (numeros[12 + i] == 0);
                    else
                        digitosIguais[i] = (numeros[12 + i] == (11 - resultado[i]));
                }
                return (digitosIguais[0] && digitosIguais[1]);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region ::. Métodos de Formatação .::

        /// <summary>
        /// Replacement table for SemAcentos. Each key is the plain text and its value lists the
        /// characters mapped to it; the table is created on first use and then shared by all
        /// callers.
        /// </summary>
        private static Dictionary<string, string[]> regras = null;
        private static readonly object regrasTrava = new object();

        #region RemoverAcentos
        /// <summary> 
        /// Retira os acentos do texto informado.
        /// </summary> 
        /// <param name="texto">Texto que terá seus acentos retirados. Ex.: "coração"</param>
        /// <returns>Retorna o texto informado sem os acentos. Ex.: "coracao"</returns> 
        public static string SemAcentos(string texto)
        {
            // The lock covers only the null check and the build; the replacement loop below runs
            // outside it.
            lock (regrasTrava)
            if (regras == null)
            {
                regras = new Dictionary<string, string[]>();
                regras.Add("A", new string[] { "Á", "Ã", "Â", "À" });
                regras.Add("a", new string[] { "á", "ã", "â", "à", "ª" });
                regras.Add("E", new string[] { "É", "Ê", "È" });
                regras.Add("e", new string[] { "é", "ê", "è" });
                regras.Add("I", new string[] { "Í", "Ì", "Î" });
                regras.Add("i", new string[] { "í", "ì", "î" });
                regras.Add("O", new string[] { "Ó", "Ô", "Õ", "Ò" });
                regras.Add("o", new string[] { "ó", "ô", "õ", "ò", "º" });
                regras.Add("U", new string[] { "Ú", "Ù", "Û", "Ü" });
                regras.Add("u", new string[] { "ú", "ù", "û", "ü" });
                regras.Add("N", new string[] { "Ñ" });
                regras.Add("n", new string[] { "ñ" });
                regras.Add("C", new string[] { "Ç" });
                regras.Add("c", new string[] { "ç" });
                regras.Add("P", new string[] { "§" });
                // The empty key deletes acute accents and apostrophes; ª and º become a and o, and
                // § becomes P.
                regras.Add("", new string[] { "´", "'" });
            }
            // Every listed character is replaced in turn. No plain letter used as a key appears
            // among the sources, so the order of the rules does not change the result: "Ação"
            // becomes "Acao". A null text throws at Replace.
            foreach (KeyValuePair<string, string[]> regra in regras)
                foreach (string s in regra.Value)
                    texto = texto.Replace(s, regra.Key);
            return texto;
        }
        #endregion

        /// <summary>
        /// Mantém somente os números de uma string
        /// </summary>
        public static string SomenteNumeros(string texto)
        {
            // Drops every character outside 0 to 9, so "12.345-6" becomes "123456".
            return Regex.Replace(texto, "[^0-9]", "");
        }

        /// <summary>
        /// Devolve o Mês Por Extenso com a data informada
        /// </summary>
        public static string MesPorEstenso(DateTime date)
        {
            return MesPorEstenso(date.Month.ToString());
        }

        /// <summary>
        /// Devolve o Mês Por Extenso com <para>mes</para> em formato início em 1;
        /// </summary>
        public static string MesPorEstenso(string mes)
        {
            System.Globalization.CultureInfo culturaPt = new System.Globalization.CultureInfo("pt-BR");
            System.Globalization.TextInfo ti = culturaPt.TextInfo;
            DateTime tempDate = DateTime.Today;
            // The year and day only serve to build a date to format. A non-numeric mes, or one
            // outside 1 to 12, throws.
            tempDate = new DateTime(tempDate.Year, int.Parse(mes), 1);
            // pt-BR month names are lowercase, so ToTitleCase turns "março" into "Março".
            return ti.ToTitleCase(tempDate.ToString("MMMM", culturaPt));
        }

        /// <summary>
        /// Retorna uma string com os caracteres com e sem acentos são representados pela mesma Expressão Fonética Acentuada
        /// </summary>
        public static string ExpressaoFoneticaAcentos(string texto)
        {
            if (texto == null) texto = string.Empty;
            texto = SemAcentos(texto).Trim();
            // Only lowercase vowels become character classes, and uppercase ones stay literal:
            // "Casa" becomes "C[aáàâäã]s[aáàâäã]". No inserted class contains a plain vowel that a
            // later line replaces, so the classes are never nested.
            texto = texto.Replace("a", "[aáàâäã]");
            texto = texto.Replace("e", "[eéèêë]");
            texto = texto.Replace("i", "[iíìîïyÿý]");
            texto = texto.Replace("o", "[oóòôöõ]");
            texto = texto.Replace("u", "[uúùûül]");
            return texto;
        }
                
        /// <summary>
        /// Retorna uma string com os caracteres com e sem acentos são representados pela mesma Expressão Fonética Acentuada;
        /// </summary>
        public static string ExpressaoFoneticaCompleta(string texto)
        {
            if (texto == null) texto = string.Empty;
            texto = ExpressaoFoneticaAcentos(texto);
            texto = texto.Trim();
            // Order matters here: g is folded into j before j expands to [gj], so the g inside
            // that class is not replaced again. The same pattern repeats for z/s, w/v and ph/f.
            texto = texto.Replace("g", "j");
            texto = texto.Replace("j", "[gj]");

            texto = texto.Replace("n", "[nñm]");
            // x becomes ch here so that the c step below turns it into [cçkqu]h, which the last
            // replacement widens.
            texto = texto.Replace("x", "ch");
            texto = texto.Replace("ç", "c");
            texto = texto.Replace("k", "c");
            texto = texto.Replace("qu", "c");
            texto = texto.Replace("q", "c");
            texto = texto.Replace("c", "[cçkqu]");
            texto = texto.Replace("z", "s");
            texto = texto.Replace("s", "[sz]");
            texto = texto.Replace("w", "v");
            texto = texto.Replace("v", "[wv]");
            texto = texto.Replace("ph", "f");
            texto = texto.Replace("f", "[fph]*");
            // Trace for "xá": SemAcentos gives "xa", the vowel step gives "x[aáàâäã]", then
            // "ch[aáàâäã]", then "[cçkqu]h[aáàâäã]", and this line yields "[xcçkqu]*[aáàâäã]".
            texto = texto.Replace("[cçkqu]h", "[xcçkqu]*");

            return texto;
        }

        /// <summary>
        /// Devolve uma string com as primeiras letras em maiúsculo. Ex: Maria Carolina de Almeida
        /// </summary>
        public static string PrimeirasMaiusculas(string texto)
        {
            if (texto == null) texto = string.Empty;
            // Uses the current thread culture. TextInfo.ToTitleCase leaves words written entirely
            // in capitals as they are, so "BOM dia" becomes "BOM Dia".
            return System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(texto);
        }

        /// <summary>
        /// Devolve uma string somente com a primeira letra em maiúsculo.
        /// </summary>
        public static string SomentePrimeiraMaiuscula(string texto)
        {
            if (texto == null) texto = string.Empty;
            // Lowering the text first makes the result independent of input casing: "BOM DIA"
            // becomes "Bom dia".
            texto = texto.ToLower();
            if (texto.Length >= 1)
                texto = texto.Substring(0, 1).ToUpper() + texto.Substring(1, (texto.Length - 1));
            return texto;
        }

        /// <summary>
        /// Devolve o CNPJ no padrão 00.000.000/0000-00
        /// </summary>
        public static string FormatarCNPJ(string texto)
        {
            if (texto == null) texto = string.Empty;
            if (!string.IsNullOrEmpty(texto))
            {
                // Separators are stripped and the digits left-padded to 14, so "123" becomes
                // "00.000.000/0001-23". Input longer than 14 keeps only its first 14 characters.
                texto = texto.Replace(".", "").Replace("/", "").Replace("-", "").PadLeft(14, '0');
                texto = texto.Substring(0, 2) + "." + texto.Substring(2, 3) + "." + texto.Substring(5, 3) + "/" + texto.Substring(8, 4) + "-" + texto.Substring(12, 2);
            }
            return texto;
        }

        /// <summary>
        /// Devolve o CPF no padrão 000.000.000-00
        /// </summary>
        public static string FormatarCPF(string texto)
        {
            if (texto == null) texto = string.Empty;
            if (!string.IsNullOrEmpty(texto))
            {
                // "12345" pads to "00000012345" and is formatted as "000.000.123-45"; characters
                // past the eleventh are dropped.
                texto = texto.Replace(".", "").Replace("/", "").Replace("-", "").PadLeft(11, '0');
                texto = texto.Substring(0, 3) + "." + texto.Substring(3, 3) + "." + texto.Substring(6, 3) + "-" + texto.Substring(9, 2);
            }
            return texto;
        }

        /// <summary>
        /// Devolve o CEP no padrão 00000-000, onde 00.000-000 seria a segunda opção
        /// </summary>
        public static string FormatarCEP(string texto)
        {
            if (texto == null) texto = string.Empty;
            if (!string.IsNullOrEmpty(texto))
            {
                // "1234567" pads to "01234567" and is formatted as "01234-567".
                texto = texto.Replace(".", "").Replace("/", "").Replace("-", "").PadLeft(8, '0');
                texto = texto.Substring(0, 5) + "-" + texto.Substring(5, 3);
            }
            return texto;
        }

        /// <summary>
        /// verificar se a hora informada é valia em Horas e minutos
        /// </summary>
        public static bool ValidaHora_HHMM(string texto)
        {
            bool retorno = false;
            // A null text throws here. Digit counts are not checked, so "7:5" is valid while
            // "24:00" and "12:60" are not.
            string[] valores = texto.Split(':');
            int hora = 0;
            int minutos = 0;
            if (valores.Length == 2)
            {
                if (int.TryParse(valores[0], out hora) && int.TryParse(valores[1], out minutos))
                {
                    retorno = (hora >= 0 && hora <= 23) && (minutos >= 0 && minutos <= 59);
                }
            }
            return retorno;
        }

        /// <summary>
        /// verificar se a hora informada é valia em Horas e minutos
        /// </summary>
        public static bool ValidaHora_HHMMSS(string texto)
        {
            bool retorno = false;
            if (string.IsNullOrEmpty(texto)) texto = string.Empty;
            // Underscores count as zeros, so "1_:3_:__" becomes "10:30:00" and is valid.
            texto = texto.Replace("_", "0");
            string[] valores = texto.Split(':');
            int hora = 0;
            int minutos = 0;
            int segundos = 0;
            if (valores.Length == 3)
            {
                if (int.TryParse(valores[0], out hora) && int.TryParse(valores[1], out minutos) && int.TryParse(valores[2], out segundos))
                {
                    retorno = (hora >= 0 && hora <= 23) && (minutos >= 0 && minutos <= 59) && (segundos >= 0 && segundos <= 59);
                }
            }
            return retorno;
        }

        #region SenhaDia
        /// <summary>
        /// Retorna uma senha válida para o dia de acordo com um algorítimo.
        /// </summary>  
        public static string SenhaDia
        {
            // Whole days from the fixed base date to today, as text. DateTime.Today has no time
            // part, so TotalDays is a whole number and prints without decimals; the value rises by
            // one each day.
            get { return Convert.ToString(DateTime.Today.Subtract(new DateTime(1899, 12, 30)).TotalDays); }
        }
        #endregion
        #endregion

        /// <summary>
        /// Divide a string em partes com o tamanho limite informado.
        /// </summary>
        public static string[] SplitLength(string texto, int length)
        {
            if (texto == null) texto = "";
            List<string> retorno = new List<string>();
            // Text shorter than length comes back as a single element, so null or empty text
            // yields one empty string. Otherwise the loop cuts length-sized pieces and the last
            // piece takes the remainder: "abcdefg" with 3 gives "abc", "def", "g".
            if (texto.Length < length)
            {
                retorno.Add(texto);
            }
            else
            {
                for (int i = 0; i < texto.Length; i += length)
                {
                    retorno.Add(texto.Substring(i, Math.Min(length, texto.Length - i)));
                }
            }
            return retorno.ToArray();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Threading;

namespace Garlavel
{
    public class StringUtil
    {
        /// <summary>
        /// Valida Se o e-mail está em um formato valido
        /// </summary>
        /// <param name="email">E-mail para validar o formato</param>
        /// <returns>True/False</returns>
        public static bool ValidaEmail(string email)
        {
            try
            {
                string RegexFormato = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
                Regex reStandard = new Regex(RegexFormato);
                if (reStandard.IsMatch(email))
                    return true;
                return false;
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Valida Se a lista de e-mail está em um formato valido
        /// </summary>
        /// <param name="listaEmails">LISTA de E-mail para validar o formato</param>
        /// <returns>Quantidade de Itens que estão no formato válido</returns>
        public static int ValidaListaEmail(string listaEmails)
        {
            if (listaEmails == null)
                listaEmails = string.Empty;

            //Verifica se a lista de e-mail está no formato válido
            string[] listaEmail = listaEmails.Split(new char[] { ',', ';' },StringSplitOptions.RemoveEmptyEntries );
            int resultado = 0;
            if (listaEmail.Length > 0)
            {
                foreach (string email in listaEmail)
                {
                    if (ValidaEmail(email.Trim()))
                    {
                        resultado += 1;
                    }
                    else //Zera tudo  e encerra
                    {
                        resultado = 0;
                        break;
                    }
                }
            }
            return resultado;
        }
        /// <summary>
        /// Retira os Acentos de um Texto
        /// </summary>
        /// <param name="texto">Texto para Retirar Acentos</param>
        /// <remarks>Ex: (stringRetorno = stringUtil.semAcentos(stringTest); </remarks>
        /// <returns>Retorna o Texto Sem Acentos</returns>
        static Dictionary<string, string[]> regras;
        static readonly object regrasTrava = new object();
        public static string SemAcentos(string texto)
        {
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
                regras.Add("", new string[] { "´", "'" });
            }

            foreach (KeyValuePair<string, string[]> entrada in regras)
            {
                foreach (string palavra in entrada.Value)
                {
                    texto = texto.Replace(palavra, entrada.Key);
                }
            }
            return texto;
        }
        /// <summary>
        /// Retira todos os Caracteres Não Numericos do Texto
        /// </summary>
        /// <param name="texto">Texto</param>
        /// <remarks>Ex:(stringRetorno = stringUtil.somenteNumeros(stringTest); </remarks>
        /// <returns>Retorna o Texto Sem os Caracteres Não Numericos.</returns>
        public static string SomenteNumeros(string texto)
        {
            return Regex.Replace(texto, @"[^0-9]", "");
        }
        /// <summary>
        /// Verifica se o CPF esta em um Formato Válido.
        /// </summary>
        /// <param name="cpf">CPF</param>
        /// <returns>A Validação do CPF, False - Invalido, True - Válido</returns>
        public static bool ValidaCPF(string cpf)
        {
            string png;

            png = cpf.Replace(".", "");
            png = png.Replace("-", "");

            if (png.Length != 11)
                return false;
            bool igual = true;
            int i;
            // Verifica se a numeração é de digitos iguais
            for (i = 1; i < 11 && igual != false; i++)
            {
                if (png[i] != png[0])
                    igual = false;
            }
            if (igual || png == "12345678909")
                return false;

            int[] numeros = new int[11];
            //Verifica se todos os caracteres da string são numeros
            for (i = 0; i < 11; i++)
            {
                if (!int.TryParse(png[i].ToString(), out numeros[i]))
                    return false;
            }
            int soma = 0;
            // o for abaixo efetua aso calculos
            for (i = 0; i < 9; i++)
            {
                soma += (10 - i) * numeros[i];
            }
            int resultado = soma % 11;

            if (resultado == 1 || resultado == 0)
            {
                if (numeros[9] != 0)
                    return false;
            }
            else if (numeros[9] != 11 - resultado)
                return false;
            soma = 0;
            for (i = 0; i < 10; i++)
            {
                soma += (11 - i) * numeros[i];
            }
            resultado = soma % 11;


            if (resultado == 1 || resultado == 0)
            {
                if (numeros[10] != 0)
                    return false;
            }
            else if (numeros[10] != 11 - resultado)
                return false;
            return true;
        }
        /// <summary>
        /// Verifica se o CNPJ esta em um Formato Válido.
        /// </summary>
        /// <param name="cnpj">CNPJ</param>
        /// <returns>A Validação do CNPJ, False - Invalido, True - Válido</returns>
        public static bool ValidaCNPJ(string cnpj)
        {
            string png;
            const string cMultiplicador = "6543298765432";

            int[] icNumero;
            int[] numdigitoVerific;
            int[] digitoMultiplicaSoma;
            bool[] flValCnpj;

            //limpando as pontuacoes do cnpj

            png = cnpj.Replace(".", "");
            png = png.Replace("/", "");
            png = png.Replace("-", "");

            //inicia as variaveis
            icNumero = new int[14];
            numdigitoVerific = new int[2];
            numdigitoVerific[0] = 0;
            numdigitoVerific[1] = 0;
            digitoMultiplicaSoma = new int[2];
            digitoMultiplicaSoma[0] = 0;
            digitoMultiplicaSoma[1] = 0;
            flValCnpj = new bool[2];
            flValCnpj[0] = false;
            flValCnpj[1] = false;

            try
            {
                for (int i = 0; i < 14; i++)
                {
                    icNumero[i] = int.Parse(png.Substring(i, 1));
                    if (i <= 11)
                        numdigitoVerific[0] += (icNumero[i] * int.Parse(cMultiplicador.Substring(i + 1, 1)));
                    if (i <= 12)
                        numdigitoVerific[1] += (icNumero[i] * int.Parse(cMultiplicador.Substring(i, 1)));
                }

                for (int i = 0; i < 2; i++)
                {
                    digitoMultiplicaSoma[i] = (numdigitoVerific[i] % 11);
                    if ((digitoMultiplicaSoma[i] == 0) || (digitoMultiplicaSoma[i] == 1))
                        flValCnpj[i] = (icNumero[12 + i] == 0);
                    else
                        flValCnpj[i] = (icNumero[12 + i] == (11 - digitoMultiplicaSoma[i]));
                }
                return ((flValCnpj[0] && flValCnpj[1]));
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Retorna a String do Mês por Extenso, Em Portugues
        /// </summary>
        /// <param name="date">Data Para se Extrair o Mês para visualização em sua versão por extenso</param>
        /// <remarks>Ex: (stringRetorno = stringUtil.mesPorExtenso(DateTime.Now(); </remarks>
        /// <returns>Em Português o Mês por extenso. Ex: Janeiro, Fevereiro, Março</returns>
        public static string MesPorEstenso(DateTime date)
        {
            return MesPorEstenso(date.Month.ToString());
        }

        /// <summary>
        /// Retorna o Mês por extenso, dado o número do Mês, ignorando o Ano
        /// </summary>
        /// <param name="mes">Mês</param>
        /// <remarks>Ex: (stringRetorno = stringUtil.mesPorExtenso("5"); </remarks>
        /// <returns>Em Português o Mês por extenso. Ex: Janeiro, Fevereiro, Março</returns>
        public static string MesPorEstenso(string mes)
        {
            CultureInfo culturaPt = new CultureInfo("pt-BR");
            return culturaPt.TextInfo.ToTitleCase(new DateTime(DateTime.Today.Year, int.Parse(mes), 1).ToString("MMMM", culturaPt));
        }

        /// <summary>
        /// Retorna o Texto para Ser Usado como Condição Fonetica Contendo somente o conteúdo com Acentos
        /// Não Contem Parâmetros para g, x, ç, k, c, qu, s, z.
        /// </summary>
        /// <example>
        /// select * from tbloja where nome like '%CASTELO%'
        /// </example>
        /// <param name="texto">Texto para se fonetizar com acentos</param>
        /// <returns>O texto com os Acentos efonetizados. Ex: Castelo: Passasse para [cçkqu][aáàâäã]s[tt][eéèêë]l[oóòôöõ]</returns>
        public static string ExpressaoFoneticaAcentos(string texto)
        {
            if (texto == null)
                texto = string.Empty;

            texto = SemAcentos(texto).Trim();
            texto = texto.Replace("a", "[aáàâäã]");
            texto = texto.Replace("e", "[eéèêë]");
            texto = texto.Replace("i", "[iíìîïyÿý]");
            texto = texto.Replace("o", "[oóòôöõ]");
            texto = texto.Replace("u", "[uúùûül]");
            return texto;
        }

        /// <summary>
        /// Retorna o Texto para Ser Usado como Condição Fonetica Contendo as Valências para os Acentos, G, X, Ç, K, C, QU, S, Z
        /// </summary>
        /// <example>
        /// select * from tbloja where nome like '%CASTELO%'
        /// </example>
        /// <param name="texto">Texto para se fonetizar com acentos, g,x,ç,k,c,qu,s,z</param>
        /// <returns>O texto com os Acentos efonetizados. Ex: Castelo: Passasse para [cçkqu][aáàâäã]s[tt*][eéèêë]l[Oòóôöõ]</returns>
        public static string ExpressaoFoneticaCompleta(string texto)
        {
            if (texto == null)
                texto = string.Empty;

            texto = ExpressaoFoneticaAcentos(texto);

            texto = texto.Trim();
            texto = texto.Replace("g", "j");
            texto = texto.Replace("j", "[gj]");
            texto = texto.Replace("n", "[nñm]");

            // trata o "CH" irá ficar um X
            texto = texto.Replace("x", "ch");
            texto = texto.Replace("ç", "c");
            texto = texto.Replace("k", "c");

            // trata o "QU" irá ficar um C
            texto = texto.Replace("qu", "c");
            texto = texto.Replace("q", "c");
            texto = texto.Replace("c", "[cçkqu]");
            texto = texto.Replace("z", "s");
            texto = texto.Replace("s", "[sz]");
            texto = texto.Replace("w", "v");
            texto = texto.Replace("v", "[wv]");
            texto = texto.Replace("ph", "f");
            texto = texto.Replace("f", "[fph]*");
            texto = texto.Replace("[cçkqu]h", "[xcçkqu]*");
            return texto;
        }

        /// <summary>
        /// Formata um Texto com as Primeiras Maiusculas.
        /// </summary>
        /// <param name="texto">Texto para Formatar destacando a Primeira Maiuscula</param>
        /// <returns>Retona o Texto com Todas as Primeiras Letras de Cada Palavra em Maiusculo</returns>
        public static string PrimeirasMaiusculas(string texto)
        {
            if (texto == null)
                texto = string.Empty;

            return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(texto);
        }

        /// <summary>
        /// Formata um Texto com somente a primeira maiuscula.
        /// </summary>
        /// <param name="texto">Texto para Formatar destacando a Primeira Maiuscula</param>
        /// <returns>Retona o Texto com Todas as letras Minusculas, Menos o Primeiro Caractere</returns>
        public static string SomentePrimeiraMaiuscula(string texto)
        {
            if (texto == null)
                texto = string.Empty;

            texto = texto.ToLower();
            if (texto.Length >= 1)
                texto = texto.Substring(0, 1).ToUpper() + texto.Substring(1, texto.Length - 1);
            return texto;
        }

        /// <summary>
        /// Formata um CNPJ de somente números para CNPJ formatado.
        /// </summary>
        /// <param name="texto">Texto para Formatar</param>
        /// <returns>CNPJ Formatado</returns>
        public static string FormatarCNPJ(string texto)
        {
            if (texto == null)
                texto = string.Empty;

            if (!string.IsNullOrEmpty(texto))
            {
                texto = texto.Replace(".", "").Replace("/", "").Replace("-", "").PadLeft(14, '0');
                texto =
                    texto.Substring(0, 2)
                    + "." + texto.Substring(2, 3)
                    + "." + texto.Substring(5, 3)
                    + "/" + texto.Substring(8, 4)
                    + "-" + texto.Substring(12, 2);
            }
            return texto;
        }

        /// <summary>
        /// Formata um CPF de somente números para CPF formatado.
        /// </summary>
        /// <param name="texto">Texto para Formatar</param>
        /// <returns>CPF Formatado</returns>
        public static string FormatarCPF(string texto)
        {
            if (texto == null)
                texto = string.Empty;

            if (!string.IsNullOrEmpty(texto))
            {
                texto = texto.Replace(".", "").Replace("/", "").Replace("-", "").PadLeft(11, '0');
                texto =
                    texto.Substring(0, 3)
                    + "." + texto.Substring(3, 3)
                    + "." + texto.Substring(6, 3)
                    + "-" + texto.Substring(9, 2);
            }
            return texto;
        }

        /// <summary>
        /// Formata um CEP de somente números para CEP formatado.
        /// </summary>
        /// <param name="texto">Texto para Formatar</param>
        /// <returns>CEP Formatado</returns>
        public static string FormatarCEP(string texto)
        {
            if (texto == null)
                texto = string.Empty;

            if (!string.IsNullOrEmpty(texto))
            {
                texto = texto.Replace(".", "").Replace("/", "").Replace("-", "").PadLeft(8, '0');
                texto =
                    texto.Substring(0, 5)
                    + "-" + texto.Substring(5, 3);
            }
            return texto;
        }

        /// <summary>
        /// Valida uma HORA HH:MM. Hora:Minuto
        /// </summary>
        /// <param name="texto">Texto para Validar HH:MM Hora:Minutos</param>
        /// <returns>Com válido ou Não</returns>
        public static bool ValidaHora_HHMM(string texto)
        {
            bool ret = false;
            string[] hora = texto.Split(':');
            if (hora.Length == 2)
            {
                int h, m;
                if (int.TryParse(hora[0], out h) && int.TryParse(hora[1], out m))
                {
                    if (h >= 0 && h <= 23)
                        if (m >= 0 && m <= 59)
                            ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Valida uma HORA HH:MM:SS. Hora:Minuto:Segundo
        /// </summary>
        /// <param name="texto">Texto para Validar HH:MM:SS Hora;Minutos:Segundos</param>
        /// <returns>Com válido ou Não</returns>
        public static bool ValidaHora_HHMMSS(string texto)
        {
            bool ret = false;
            if (string.IsNullOrEmpty(texto))
                texto = string.Empty;
            texto = texto.Replace("_", "0");

            // Hora:Minuto:Segundo
            string[] hora = texto.Split(':');
            if (hora.Length == 3)
            {
                int h = 0, m = 0, s = 0;
                if (int.TryParse(hora[0], out h) && int.TryParse(hora[1], out m) && int.TryParse(hora[2], out s))
                {
                    if (h >= 0 && h <= 23)
                        if (m >= 0 && m <= 59)
                            if (s >= 0 && s <= 59)
                                ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Senha do Dia Formatada.
        /// A senha do dia corresponde ao número de dias passados da data
        /// inicial Delphi System.Today - Now() -> 30/12/1899 até a data
        /// da Senha do Dia que se deseja formar.
        /// </summary>
        public static string SenhaDia
        {
            get
            {
                return Convert.ToString(DateTime.Today.Subtract(new DateTime(1899, 12, 30)).TotalDays);
            }
        }

        /// <summary>
        /// Retorna um texto com quebra de linhas a cada 'n' tamanho efetuado.
        /// Por ex: uma linha de 1000 caracteres ao ter a quebra aplicada com o 
        /// tamanho de 200 passará a devolver um texto com 5 linhas quebradas.
        /// </summary>
        /// <param name="texto">Texto para ser Quebrado</param>
        /// <param name="length">Tamanho da linha para Quebra</param>
        /// <example>
        /// string[] splits = StringUtil.SplitLength(stringTamanhoGrande, 200);
        /// </example>
        /// <returns>As linhas quebradas</returns>
        public static string[] SplitLength(string texto, int length)
        {
            if (texto == null)
                texto = "";
            List<string> splits = new List<string>();
            if (texto.Length < length)
            {
                splits.Add(texto);
            }
            else
            {
                for (int i = 0; i < texto.Length; i += length)
                {
                    splits.Add(texto.Substring(i, Math.Min(length, texto.Length - i)));
                }
            }
            return splits.ToArray();
        }
    }
}

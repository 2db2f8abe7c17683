/*
 * xUnit tests for the StringUtil helpers: document validation and formatting, e-mail list
 * counting, accent removal and capitalization, phonetic search patterns, time validation,
 * fixed-length splitting and the daily password. Each test calls StringUtil directly and compares
 * its result with fixed expected values.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Garlavel.Tests
{
    public class StringUtilTests
    {
        [Theory]
        [InlineData("529.982.247-25", true)]
        [InlineData("529.982.247-24", false)]
        [InlineData("111.111.111-11", false)]
        [InlineData("123.456.789-09", false)]
        [InlineData("529.982.24a-25", false)]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11.222.333/0001-80", false)]
        [InlineData("11.222.333/0001", false)]
        public void ValidaCpfECnpj(string doc, bool valido)
        {
            // Only CNPJ strings contain "/", so the slash picks the validator; "11.222.333/0001"
            // lacks its check digits and must still fail CNPJ validation.
            Assert.Equal(valido, doc.Contains("/") ? StringUtil.ValidaCNPJ(doc) : StringUtil.ValidaCPF(doc));
        }

        [Theory]
        [InlineData("a@b.com;c.d@e.com.br,f_g@[10.0.0.1]", 3)]
        [InlineData("a@b.com,c@d", 0)]
        [InlineData("a@b.com; c@d.com", 2)]
        [InlineData(null, 0)]
        public void ValidaListaEmail(string lista, int quantos)
        {
            // ";" and "," both separate addresses and a space after a separator is allowed, but a
            // single bad address ("c@d") makes the whole list count 0, as does null.
            Assert.Equal(quantos, StringUtil.ValidaListaEmail(lista));
        }

        [Fact]
        public void FormataDocumentosCompletandoZeros()
        {
            // Short input is left-padded with zeros before the mask is applied, so "1" becomes
            // "000.000.000-01". Null gives an empty string, which is why "||" appears.
            Assert.Equal("11.222.333/0001-81|000.000.000-01|01310-100||123", string.Join("|", StringUtil.FormatarCNPJ("11222333000181"),
                StringUtil.FormatarCPF("1"), StringUtil.FormatarCEP("1310-100"), StringUtil.FormatarCPF(null), StringUtil.SomenteNumeros("a1b2-3")));
        }

        [Fact]
        public void AcentosEMaiusculas()
        {
            Assert.Equal("Coracao dagua P", StringUtil.SemAcentos("Coração d'água §"));
            Assert.Equal("Maria|A|", StringUtil.SomentePrimeiraMaiuscula("mARIA") + "|" + StringUtil.SomentePrimeiraMaiuscula("a") + "|" + StringUtil.SomentePrimeiraMaiuscula(null));
            Assert.Equal("Maria De Souza", StringUtil.PrimeirasMaiusculas("maria de souza"));
            Assert.Equal("Março", StringUtil.MesPorEstenso("3"));
        }

        [Theory]
        [InlineData("pao", "Pão", false)]
        [InlineData("jose", "GOSÉ", true)]
        [InlineData("xuxa", "Kuxá", true)]
        public void ExpressaoFoneticaEncontraAGrafiaParecida(string busca, string texto, bool completa)
        {
            string expressao = completa ? StringUtil.ExpressaoFoneticaCompleta(busca) : StringUtil.ExpressaoFoneticaAcentos(busca);
            // IgnoreCase is needed because the generated pattern is lower-case while "GOSÉ" is
            // upper-case; Matches passes on any match within the text.
            Assert.Matches(new Regex(expressao, RegexOptions.IgnoreCase), texto);
        }

        [Theory]
        [InlineData("23:59", true)]
        [InlineData("24:00", false)]
        [InlineData("12:3_:00", true)]
        [InlineData("12:00:60", false)]
        public void ValidaHora(string hora, bool valida)
        {
            // Inputs longer than five characters go to the HH:MM:SS check; "12:3_:00" must be
            // accepted.
            Assert.Equal(valida, hora.Length > 5 ? StringUtil.ValidaHora_HHMMSS(hora) : StringUtil.ValidaHora_HHMM(hora));
        }

        [Fact]
        public void SplitLengthESenhaDia()
        {
            Assert.Equal(new[] { "abc", "def", "g" }, StringUtil.SplitLength("abcdefg", 3));
            // Null input yields one empty element, not an empty array.
            Assert.Equal(new[] { "" }, StringUtil.SplitLength(null, 3));
            // Today's date counted in days from 1899-12-30 and rendered as a string, e.g.
            // 1900-01-01 gives "2".
            Assert.Equal((DateTime.Today - new DateTime(1899, 12, 30)).Days.ToString(), StringUtil.SenhaDia);
        }
    }
}

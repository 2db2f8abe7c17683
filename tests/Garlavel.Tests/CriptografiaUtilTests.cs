/*
 * Round-trips text through CriptografiaUtil, with the default key and with an explicit one,
 * checking the exact cipher text and that the default key gives the text back upper-cased.
 */
using Xunit;

namespace Garlavel.Tests
{
    public class CriptografiaUtilTests
    {
        [Theory]
        [InlineData("usuario", null, "XdXRUZR", "USUARIO")]
        [InlineData("Zé 123", "chave", "398141475750", "Zé 123")]
        public void IdaEVolta(string texto, string chave, string cifrado, string volta)
        {
            string c = chave == null ? CriptografiaUtil.Criptografar(texto) : CriptografiaUtil.Criptografar(texto, chave);
            Assert.Equal(cifrado, c);
            Assert.Equal(volta, chave == null ? CriptografiaUtil.Descriptografar(c) : CriptografiaUtil.Descriptografar(c, chave));
        }
    }
}

/*
 * Checks that DbConfig reads a host's properties by name, turning the string "true" into a
 * boolean, and gives -1, false or 0 when a property or the whole host is missing.
 */
using Xunit;

namespace Garlavel.Tests
{
    public class DbConfigTests
    {
        class Host
        {
            public int DbTipo => 1;
            public string IDUnidade => "3";
            public string Alterado => "true";
            public string DbArquivo => "a.mdb";
        }

        [Fact]
        public void LeiturasComPropriedadeAusente()
        {
            var c = new DbConfig(new Host());
            Assert.Equal("1 3 True a.mdb", $"{c.DbTipo} {c.IdUnidade} {c.Alterado} {c.DbArquivo}");
            Assert.Equal(-1, c.TemaAtual);
            Assert.False(c.MaxButton);
            Assert.Equal(0, new DbConfig(null).DbTipo);
        }
    }
}

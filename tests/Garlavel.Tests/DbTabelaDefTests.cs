/*
 * Checks that a DbTabelaDef subclass describes its columns through attributes on its public
 * properties, which Campos lists in declaration order.
 */
using System.Linq;
using Xunit;

namespace Garlavel.Tests
{
    public class DbTabelaDefTests
    {
        class Obra : DbTabelaDef
        {
            [DbChaveSimples] public int Id { get; set; }
            [DbTamanho(10)] public string Nome { get; set; }
            [DbChaveCalculada] public int Numero { get; set; }
            [DbChaveSimples(false), DbNaoPersistir] public int Codigo { get; set; }
            [DbTamanho] public string Obs { get; set; }
        }

        [Fact]
        public void CamposEChavesLidosDosAtributos()
        {
            var o = new Obra();
            Assert.Equal(10, o["Nome"].Tamanho);
            // Tamanho is -1 without DbTamanho and -2 for DbTamanho with no size; Autocontador is
            // true only for the argument-free DbChaveSimples, and DbNaoPersistir turns Persistir
            // off.
            Assert.Equal("Id Simples True True -1|Nome Nenhuma False True 10|Numero Calculada False True -1|Codigo Simples False False -1|Obs Nenhuma False True -2",
                string.Join("|", o.Campos.Select(c => $"{c.Nome} {c.Chave} {c.Autocontador} {c.Persistir} {c.Tamanho}")));
            // GetTamanho finds the field whatever the case of the name.
            Assert.Equal(10, o.GetTamanho("NOME"));
            Assert.Equal("Obra", o.ToString());
        }
    }
}

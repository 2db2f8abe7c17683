/*
 * Checks how ExBase works with the Control it is hosted by. Parameters are written to and read
 * from the host's Parametros property on each call, so the host, not ExBase, holds them. HostInfo
 * reads host properties and falls back to defaults when a property or the host itself is missing.
 * Without Parametros on the host, SetParametros throws MissingMethodException, while GetParametros
 * shows a message box and returns "".
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Garlavel.Tests
{
    public class ExBaseTests
    {
        public class Host : Control
        {
            public string Parametros { get; set; } = "";
            public string LicNome => "Escola";
            public int IDUsuario => 7;
            public string DbTipo => "x";
            public string UsaUN => "True";
        }

        class Plugin : ExBase { public HostInfo Info => HostInfo; }

        [Fact]
        public void ParametrosFicamNoHost()
        {
            var h = new Host();
            var e = new ExBase();
            e.SetHost(h);
            e.SetParametros("a=1");
            Assert.Equal("a=1", h.Parametros);
            h.Parametros = "b=2";
            Assert.Equal("b=2", e.GetParametros());
        }

        [Fact]
        public void HostSemParametros()
        {
            var e = new ExBase();
            e.SetHost(new Control());
            Assert.Throws<MissingMethodException>(() => e.SetParametros("a=1"));
            Assert.Equal("", SendMailTests.Fechando(e.GetParametros, out string caixa));
            Assert.NotNull(caixa);
        }

        [Fact]
        public void HostInfoLeDoHostOuDaPadroes()
        {
            var p = new Plugin();
            p.SetHost(new Host());
            var i = p.Info;
            // The host's DbTipo "x" reads as 0 and UsaUN "True" as true; LicNomeFilial, absent on
            // the host, comes back equal to LicNome.
            Assert.Equal(("Escola", "Escola", 7, 0, true, "", 0), (i.LicNome, i.LicNomeFilial, i.IDUsuario, i.DbTipo, i.UsaUN, i.ExVersao, i.TemaAtual));
            foreach (var s in new[] { new HostInfo(new Control()), new HostInfo(null) })
                Assert.Equal(("", "", 0, 0, false), (s.LicNome, s.LicNomeFilial, s.IDUsuario, s.DbTipo, s.UsaUN));
        }

        [Fact]
        public void SegurancaDoAdministradorNaoConsultaBanco()
        {
            var e = new ExBase();
            e.SetHost(new Host());
            // With this host, PermissoesV6 grants access and OrdenacoesV6 returns its last
            // argument unchanged, with no database set up.
            Assert.True(e.PermissoesV6(10, -1));
            Assert.Equal(3, e.OrdenacoesV6(10, -1, false, 3));
        }
    }
}

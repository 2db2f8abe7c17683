/*
 * Drives FormMain the way a user would, through reflection. The constructor sets Program's theme
 * and last-publication date, shows the form and pumps messages so the tip tree loads. Each test
 * then calls private handlers, such as menuInfo_Execute with a command id or the tree's mouse and
 * key overrides. Results are compared as compact strings: Nos flattens the tree into category keys
 * and tip tags, with * for bold tips, and Estado encodes the visible panel and the seven toolbar
 * commands. Other tests cover the remote existence check, DbSite queries, link navigation and
 * printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using TreeViewNode = XtremeSuiteControls.TreeViewNode;
using Xunit;

namespace Garlavel.Tests
{
    // FormMain as Program.Main joins it (theme 2903, built in; last publication 01/12/2026), against the site of
    // stubs/start (stubs/site/data.sql). Each test disposes its form and never closes it: closing runs ProgramUtil.Kill,
    // and Mono's Dispose doesn't reach OnClosing. No MessageBox is reached.
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// The handlers, fields and control overrides under test are private or protected, so every
        /// lookup uses these flags.
        /// </summary>
        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Read with Estado: INICIO has the list panel up and the five tip commands hidden; DICA
        /// shows the result panel with Dica checked, Recarregar disabled and the rest enabled;
        /// LISTA is back on the list with all seven shown but Anterior, Próximo, Atualizar and
        /// Imprimir disabled.
        /// </summary>
        const string INICIO = "100 ec e - - - - -", DICA = "010 e d ec e e e e", LISTA = "100 ec e e d d d d";
        readonly FormMain f;
        readonly AxTreeView tree;

        public FormMainTests()
        {
            // Program is not public, so its static TemaAtual and UltimaData are set by reflection,
            // before the form is created so its first load sees them.
            var p = typeof(FormMain).Assembly.GetType("Garlavel.Program");
            p.GetField("TemaAtual").SetValue(null, 2903);
            p.GetField("UltimaData").SetValue(null, new DateTime(2026, 12, 1));
            f = new FormMain();
            f.Show();
            Application.DoEvents();
            tree = Campo<AxTreeView>("treeLista");
        }

        public void Dispose() => f.Dispose();

        T Campo<T>(string n) => (T)typeof(FormMain).GetField(n, F).GetValue(f);
        /// <summary>
        /// Anything the invoked method throws arrives wrapped in TargetInvocationException, which
        /// is why LinkDaDicaVaiParaOSistema inspects InnerException.
        /// </summary>
        static object Chamar(object o, string n, params object[] a) => o.GetType().GetMethod(n, F).Invoke(o, a);
        void Executar(int id) => Chamar(f, "menuInfo_Execute", null, new MenuInfoEventArgs(id));
        ToolStrip Barra => f.Controls.OfType<ToolStrip>().Single();
        ToolStripButton Botao(string texto) => Barra.Items.OfType<ToolStripButton>().Single(b => b.Text == texto);
        /// <summary>
        /// Category nodes carry no tag, so Selecionada is null both when nothing is selected and
        /// when a category is.
        /// </summary>
        string Selecionada => tree.SelectedItem?.Tag as string;
        IEnumerable<TreeViewNode> Todos => Enumerable.Range(1, tree.Nodes.Count).Select(i => tree.Nodes[i]);
        string Nos => string.Join("|", Todos.Select(n => n.Tag == null ? n.Key : (n.Bold ? "*" : "") + n.Tag));

        void Abrir(int no)
        {
            // The double-click handler acts on the selected node, so the node must be selected
            // first.
            tree.Nodes[no].Selected = true;
            Chamar(tree, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        void Pesquisar(string palavra)
        {
            // Command 70 switches to the list view, so the search box and button used next are the
            // visible ones.
            Executar(70);
            Campo<TextBox>("textoPesquisa").Text = palavra;
            Campo<AxPushButton>("botaoPesquisar").PerformClick();
        }

        // The visible panel (filtros, resultado, resumo), then commands 70 800 71 712 711 713 74: "-" hidden, else
        // e(nabled) or d(isabled), c when checked.
        string Estado()
        {
            // The panel part is a 1/0 mask in the order listed, so 010 means only panelResultado
            // is visible.
            var m = Campo<MenuInfo>("menuInfo");
            return string.Concat(new[] { "panelFiltros", "panelResultado", "panelResumo" }.Select(p => Campo<Panel>(p).Visible ? "1" : "0")) + " " +
                string.Join(" ", new[] { 70, 800, 71, 712, 711, 713, 74 }.Select(i => !m.GetVisible(i) ? "-" : (m.GetEnabled(i) ? "e" : "d") + (m.GetChecked(i) ? "c" : "")));
        }

        [Fact]
        public void CarregaNovasECategorias()
        {
            // With this date, dica003, 005, 007 and 009 appear only under the novo. categories and
            // the other six only under comum.; node 5 is dica005 and node 9 is dica009, which the
            // later tests rely on.
            Assert.Equal("novo.|novo.Agenda|*dica003|novo.Prontuário|dica005|novo.Financeiro|*dica007|novo.Dicas d'Ouro|*dica009|" +
                "comum.Agenda|dica002|dica001|dica010|comum.Prontuário|dica004|comum.Financeiro|dica006|comum.Dicas d'Ouro|dica008", Nos);
            var nos = Todos.ToList();
            Assert.All(nos.Skip(1), n => Assert.Equal(n.Tag == null ? 5501 : n.Bold ? 6601 : 6602, n.Image));
            Assert.All(nos.Skip(1).Where(n => n.Tag == null), n => Assert.EndsWith("." + n.Text, n.Key));
            Assert.Equal(("Novas", 5502, true, true), (nos[0].Text, nos[0].Image, nos[0].Expanded, nos[0].Selected));
            // As a WinForms TreeView the hierarchy shows five roots, the first holding the four
            // novo. categories.
            var raiz = ((TreeView)tree).Nodes;
            Assert.Equal("Novas Agenda Prontuário Financeiro Dicas d'Ouro", string.Join(" ", raiz.Cast<TreeNode>().Select(n => n.Text)));
            Assert.Equal(4, raiz[0].Nodes.Count);
            Assert.True(tree.Visible);
            Assert.False(Campo<Label>("labelErro").Visible);
            Assert.Equal(INICIO, Estado());
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2027)]
        public void SemDicasNovasSoHaCategorias(int ano)
        {
            // An early and a late date both leave no tip under novo., so no Novas root is built
            // and dica003, 005, 007 and 009 head their comum. categories.
            typeof(FormMain).Assembly.GetType("Garlavel.Program").GetField("UltimaData").SetValue(null, new DateTime(ano, 1, 1));
            Chamar(f, "carregarTreeView", "");
            Assert.Equal("comum.Agenda|dica003|dica002|dica001|dica010|comum.Prontuário|dica005|dica004|comum.Financeiro|dica007|dica006|comum.Dicas d'Ouro|dica009|dica008", Nos);
        }

        [Theory]
        [InlineData("agenda", true, "dica003 dica009")]
        [InlineData("PRONT", false, "dica005 dica004")]
        [InlineData("  Caixa ", true, "dica007")]
        [InlineData("xyz", false, "")]
        [InlineData("", true, "dica003 dica005 dica007 dica009 dica002 dica001 dica010 dica004 dica006 dica008")]
        public void PesquisaPeloBotaoEPeloReturn(string palavra, bool botao, string dicas)
        {
            if (botao)
                Pesquisar(palavra);
            else
            {
                Campo<TextBox>("textoPesquisa").Text = palavra;
                Chamar(Campo<TextBox>("textoPesquisa"), "OnKeyUp", new KeyEventArgs(Keys.Return));
            }
            // Only tip nodes are compared: matching ignores case, surrounding spaces don't stop a
            // match, a word found nowhere empties the tree, and an empty word lists all ten tips
            // with the new ones first.
            Assert.Equal(dicas, string.Join(" ", Todos.Select(n => n.Tag).OfType<string>()));
            // The first match is selected and the tree takes focus; with no match nothing is
            // selected and the tree is not focused.
            Assert.Equal(dicas == "" ? null : dicas.Split(' ')[0], Selecionada);
            Assert.Equal(dicas != "", tree.Focused);
        }

        [Fact]
        public void PesquisaMarcaCadaOcorrencia()
        {
            // Every match becomes a red Run. A bold tip node already has its whole text wrapped in
            // Bold, so only in other nodes is each match wrapped in Bold as well.
            string R(string s) => "<Run Foreground='Red' Text='" + s + "'/>";
            string B(string s) => "<Bold>" + R(s) + "</Bold>";
            Pesquisar("o");
            // The Novas root is not marked, though its text contains an o.
            Assert.Equal("Novas", tree.Nodes["novo."].Text);
            // Case is ignored when matching but kept in the output, so both the O and the o of
            // Ouro are marked.
            Assert.Equal("<TextBlock>Dicas d'" + B("O") + "ur" + B("o") + "</TextBlock>", tree.Nodes["comum.Dicas d'Ouro"].Text);
            Assert.Equal("<TextBlock><Bold><TextBlock>C" + R("o") + "piar dad" + R("o") + "s da agenda</TextBlock></Bold></TextBlock>", tree.Nodes[9].Text);
            Assert.Equal("<TextBlock>Sup" + B("o") + "rte p" + B("o") + "r e-mail e pel" + B("o") + " site</TextBlock>", tree.Nodes[19].Text);
            Pesquisar("AGENDA");
            Assert.Equal("<TextBlock>" + B("Agenda") + "</TextBlock>", tree.Nodes["novo.Agenda"].Text);
        }

        [Theory]
        [InlineData(5, "duplo", true)]
        [InlineData(5, "\r", true)]
        [InlineData(5, "a", false)]
        [InlineData(1, "\r", false)]
        [InlineData(4, "duplo", false)]
        public void AbreADicaPeloDuploCliqueEPeloReturn(int no, string gesto, bool abre)
        {
            // Node 5 is dica005 and node 4 the novo.Prontuário category: Return or a double click
            // on the tip opens it, another key does not, and neither gesture opens anything on the
            // Novas root or a category.
            tree.Nodes[no].Selected = true;
            if (gesto == "duplo")
                Abrir(no);
            else
                Chamar(tree, "OnKeyPress", new KeyPressEventArgs(gesto[0]));
            // carregouDica is set only when a tip loads, and only then does the state become DICA.
            Assert.Equal(abre, Campo<bool>("carregouDica"));
            Assert.Equal(abre ? DICA : INICIO, Estado());
        }

        [Fact]
        public void DicaAusenteNaoPassaNoHead()
        {
            // The check is true for dica005, false for dica006, and false for the same page under
            // an ftp address.
            Func<string, bool> existe = u => (bool)Chamar(f, "RemoteFileExists", u);
            Assert.True(existe("http://dicas.example/dicas/dica005.htm"));
            Assert.False(existe("http://dicas.example/dicas/dica006.htm"));
            Assert.False(existe("ftp://dicas.example/dicas/dica005.htm"));
            // What the handler leaves for a missing tip: no tip loaded, the tree shown, the tip commands hidden.
            Abrir(5);
            // Abas is a private nested enum, so its 0 value is built with Enum.ToObject;
            // HabilitarInterface given it must bring back INICIO.
            typeof(FormMain).GetField("carregouDica", F).SetValue(f, false);
            Chamar(f, "HabilitarInterface", Enum.ToObject(typeof(FormMain).GetNestedType("Abas", BindingFlags.NonPublic), 0));
            Assert.Equal(INICIO, Estado());
        }

        [Fact]
        public void AnteriorEProximoPulamCategoriasEParamNasPontas()
        {
            // From dica009, Próximo (711) skips the comum.Agenda category node to dica002, and
            // Anterior (712) twice goes back to dica009 and then, over the novo.Dicas d'Ouro node,
            // to dica007.
            Abrir(9);
            Executar(711);
            Assert.Equal("dica002", Selecionada);
            Executar(712);
            Executar(712);
            Assert.Equal("dica007", Selecionada);
            Assert.Equal(DICA, Estado());
            // After searching agenda only dica003 and dica009 remain: Anterior on the first stays
            // put and Próximo twice stops at dica009; with no match both commands leave nothing
            // selected.
            Pesquisar("agenda");
            Executar(712);
            Assert.Equal("dica003", Selecionada);
            Executar(711);
            Executar(711);
            Assert.Equal("dica009", Selecionada);
            Pesquisar("xyz");
            Executar(711);
            Executar(712);
            Assert.Null(Selecionada);
        }

        [Fact]
        public void AtualizarMantemADica()
        {
            // Atualizar (713) reloads the open tip and keeps dica005 selected and the DICA state.
            Abrir(5);
            Executar(713);
            Assert.Equal("dica005", Selecionada);
            Assert.Equal(DICA, Estado());
        }

        [Fact]
        public void RecarregarBuscaOIndiceDeNovo()
        {
            // Recarregar (800) puts a new table of all ten tips in TableConsulta and rebuilds the
            // full 19-node tree, even though the search box still holds the word that had emptied
            // it.
            var antes = Campo<DataTable>("TableConsulta");
            Pesquisar("xyz");
            Assert.Equal(0, tree.Nodes.Count);
            Executar(800);
            Assert.NotSame(antes, Campo<DataTable>("TableConsulta"));
            Assert.Equal(10, Campo<DataTable>("TableConsulta").Rows.Count);
            Assert.Equal(19, tree.Nodes.Count);
            Assert.Equal("xyz", Campo<TextBox>("textoPesquisa").Text);
        }

        [Fact]
        public void SiteRecusaSqlInvalido()
        {
            // A query on a missing table makes Fill return null and Execute false instead of
            // throwing, while an empty result still has typed columns.
            Assert.Null(new DbSite().Fill("SELECT nada FROM TabelaQueNaoExiste"));
            Assert.False(new DbSite().Execute("SELECT nada FROM TabelaQueNaoExiste"));
            var t = new DbSite().Fill("SELECT titulo, data FROM InformacoesDicas WHERE id_dica = 0");
            Assert.Equal((0, typeof(string), typeof(DateTime)), (t.Rows.Count, t.Columns["titulo"].DataType, t.Columns["data"].DataType));
        }

        [Fact]
        public void BarraTemOsComandosRegistrados()
        {
            // There is one button per command, in this order; FindControl maps each id to its
            // control, and 73, which menuInfo_Execute still accepts, has none.
            var ids = new[] { 70, 800, 71, 712, 711, 713, 74 };
            Assert.Equal(new[] { "&Lista de dicas", "Recarregar", "&Dica", "Anterior", "Próximo", "Atualizar", "&Imprimir" },
                Barra.Items.OfType<ToolStripButton>().Select(b => b.Text));
            Assert.Equal(ids, ids.Select(i => Campo<MenuInfo>("menuInfo").FindControl(i).Id));
            Assert.Null(Campo<MenuInfo>("menuInfo").FindControl(73));
        }

        [Fact]
        public void HabilitarInterfaceSegueAVista()
        {
            Abrir(5);
            Assert.Equal(DICA, Estado());
            Executar(70);
            Assert.Equal(LISTA, Estado());
            // 73 leaves the state as it was, and 71 goes from LISTA back to the open tip.
            Executar(73);
            Assert.Equal(LISTA, Estado());
            Executar(71);
            Assert.Equal(DICA, Estado());
        }

        [Fact]
        public void CliqueNaBarraChegaAoMenuInfoExecute()
        {
            Abrir(5);
            Botao("&Lista de dicas").PerformClick();
            Assert.Equal(LISTA, Estado());
            Botao("&Dica").PerformClick();
            Assert.Equal(DICA, Estado());
        }

        [Fact]
        public void TeclasDSISoComComandoVisivelEHabilitado()
        {
            void Tecla(Keys k) => Chamar(f, "OnKeyDown", new KeyEventArgs(k));
            Tecla(Keys.D);
            Assert.Equal(INICIO, Estado());
            Abrir(5);
            Tecla(Keys.S);
            Assert.Equal(LISTA, Estado());
            Tecla(Keys.I);
            Assert.Equal(LISTA, Estado());
            f.ActiveControl = Campo<TextBox>("textoPesquisa");
            Tecla(Keys.D); // um d digitado na pesquisa fica no texto
            Assert.Equal(LISTA, Estado());
            f.ActiveControl = Campo<Control>("treeLista");
            Tecla(Keys.D);
            Assert.Equal(DICA, Estado());
        }

        [Fact]
        public void ResizeClientPoeOsTresPaineisNaAreaCliente()
        {
            // All three panels take the whole client area below the toolbar, so whichever one is
            // visible fills the window.
            f.ClientSize = new Size(600, 400);
            Application.DoEvents();
            var r = Rectangle.FromLTRB(0, Barra.Height, 600, 400);
            Assert.All(new[] { "panelFiltros", "panelResultado", "panelResumo" }, p => Assert.Equal(r, Campo<Panel>(p).Bounds));
        }

        // Mono's WebBrowser has no engine here, so the events are raised by hand. Mono finds no URL handler either:
        // the Win32Exception from Process.Start shows that the address reached it.
        [Theory]
        [InlineData("http://www.example.org/suporte", false, true, true)]
        [InlineData("mailto:suporte@vendor.example", false, true, true)]
        [InlineData("file:///etc/hosts", false, true, false)]
        [InlineData("http://dicas.example/dicas/dica008.htm", true, false, false)]
        public void LinkDaDicaVaiParaOSistema(string url, bool peloMenu, bool cancela, bool sistema)
        {
            // Outside a menu navigation, OnNavigating cancels and hands http and mailto addresses
            // to Process.Start, while a file address is cancelled without being started; a
            // navigation begun from the menu goes ahead. OnNavigated clears acessandoPeloMenu in
            // every case.
            var wb = Campo<WebBrowser>("webBrowser");
            typeof(FormMain).GetField("acessandoPeloMenu", F).SetValue(f, peloMenu);
            var e = new WebBrowserNavigatingEventArgs(new Uri(url), "");
            var ex = Record.Exception(() => Chamar(wb, "OnNavigating", e));
            Assert.Equal(cancela, e.Cancel);
            Assert.Equal(sistema, ex?.InnerException is Win32Exception);
            Assert.True(sistema || ex == null);
            Chamar(wb, "OnNavigated", new WebBrowserNavigatedEventArgs(new Uri(url)));
            Assert.False(Campo<bool>("acessandoPeloMenu"));
        }

        // Imprimir with a tip open, on the second queue: FormMain makes it the default through WMI (stubs/WMI) for the
        // print and puts PDF back; CUPS's access log shows both switches, and the program goes on with the tip.
        [Fact]
        public void ImprimirEmOutraFilaVoltaAPadrao()
        {
            // Only successful CUPS-Set-Default entries are counted, so the difference shows how
            // many times the default changed.
            Func<int> trocas = () => File.ReadLines("/var/log/cups/access_log").Count(l => l.Contains(" 200 ") && l.Contains("CUPS-Set-Default"));
            int antes = trocas();
            Abrir(5);
            // Executar(74) blocks in the modal print dialog. This timer runs on the same thread,
            // finds the dialog, stops itself so it acts only once, selects the second printer and
            // clicks Imprimir.
            using (var t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    var d = Application.OpenForms.OfType<FormImpressao>().FirstOrDefault();
                    if (d == null) return;
                    t.Stop();
                    PrintTests.Campo<AxListView>(d, "listImpressoras").ListItems[2].Selected = true;
                    PrintTests.Campo<AxPushButton>(d, "botaoImprimir").PerformClick();
                };
                t.Start();
                Executar(74);
            }
            Assert.Equal(antes + 2, trocas());
            var lpstat = Process.Start(new ProcessStartInfo("lpstat", "-d") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("system default destination: PDF", lpstat.StandardOutput.ReadToEnd().Trim());
            // The tip stays selected and the DICA state returns after printing.
            Assert.Equal("dica005", Selecionada);
            Assert.Equal(DICA, Estado());
        }
    }
}

/*
 * Tests FormImpressao, the print dialog, against the installed printer queues. Its list follows
 * PrinterSettings.InstalledPrinters with the default selected. Imprimir returns the chosen printer
 * together with the line and orientation settings, and Cancelar returns no printer. The static
 * MostrarLinhas and MostrarOrientacao flags, set before a dialog is created, decide which options
 * it offers. The last test opens the dialog through FormMain's Imprimir command and checks that
 * the default printer is unchanged afterwards.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

namespace Garlavel.Tests
{
    // Against the printers of stubs/start: the cups-pdf queues "PDF" (the default) and "PDF2".
    public class PrintTests
    {
        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Internal so that FormMainTests can read the same private fields of the dialog.
        /// </summary>
        internal static T Campo<T>(object o, string n) => (T)o.GetType().GetField(n, F).GetValue(o);

        // Shows the dialog themed and non-modal, as TemaUtil.ShowDialog would.
        static FormImpressao Abrir(bool linhas, bool orientacao)
        {
            // Both flags are static: they must be set before the dialog is created, and they stay
            // set for later dialogs.
            FormImpressao.MostrarLinhas = linhas;
            FormImpressao.MostrarOrientacao = orientacao;
            var f = new FormImpressao();
            TemaUtil.UpdateControlsLayout(f);
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void ListaAsImpressorasComAPadraoSelecionada()
        {
            using (var f = Abrir(true, true))
            {
                var itens = Campo<AxListView>(f, "listImpressoras").ListItems;
                var nomes = PrinterSettings.InstalledPrinters.Cast<string>().ToList();
                Assert.Contains("PDF", nomes);
                Assert.Contains("PDF2", nomes);
                // ListItems is indexed from 1 and follows InstalledPrinters order, so item 1 is
                // PDF and item 2 is PDF2.
                Assert.Equal(nomes, Enumerable.Range(1, itens.Count).Select(i => itens[i].Text));
                Assert.Equal("PDF", new PrinterSettings().PrinterName);
                Assert.Equal("PDF", Campo<AxListView>(f, "listImpressoras").SelectedItem.Text);
                Assert.True(itens[1].Selected);
                Assert.False(itens[2].Selected);
                var c = Campo<AxPushButton>(f, "botaoCancelar");
                // Cancelar sits at the bottom right, within 7 pixels of the right edge and exactly
                // 7 above the bottom.
                Assert.InRange(c.Right, f.ClientSize.Width - 7, f.ClientSize.Width);
                Assert.Equal(f.ClientSize.Height - 7, c.Bottom);
            }
        }

        [Fact]
        public void ImprimirDevolveAEscolhidaECancelarDaCancel()
        {
            using (var f = Abrir(true, true))
            {
                // Choosing item 2 makes PrinterName PDF2; with nothing else touched,
                // IntervaloLinhas is 3 and Landscape is false.
                Campo<AxListView>(f, "listImpressoras").ListItems[2].Selected = true;
                Campo<AxPushButton>(f, "botaoImprimir").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("PDF2", f.PrinterName);
                Assert.Equal(3, f.IntervaloLinhas);
                Assert.False(f.Landscape);
            }
            using (var f = Abrir(true, true))
            {
                Campo<AxPushButton>(f, "botaoCancelar").PerformClick();
                Assert.Equal(DialogResult.Cancel, f.DialogResult);
                // Cancelling leaves PrinterName null.
                Assert.Null(f.PrinterName);
            }
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        [InlineData(true, false)]
        public void OpcoesSeguemMostrarLinhasEMostrarOrientacao(bool linhas, bool orientacao)
        {
            using (var f = Abrir(linhas, orientacao))
            {
                // The line controls are shown or hidden with MostrarLinhas, while the orientation
                // controls are only enabled or disabled with MostrarOrientacao.
                foreach (var n in new[] { "grupoLinha", "labelLinhas", "labelLinhas2", "textoLinhas" })
                    Assert.Equal(linhas, Campo<Control>(f, n).Visible);
                foreach (var n in new[] { "grupoOrientacao", "opRetrato", "opPaisagem" })
                    Assert.Equal(orientacao, Campo<Control>(f, n).Enabled);
                Campo<AxPushButton>(f, "botaoImprimir").PerformClick();
                // With the line options hidden, IntervaloLinhas is 0 instead of 3.
                Assert.Equal(linhas ? 3 : 0, f.IntervaloLinhas);
            }
        }

        // The toolbar's Imprimir (74) on FormMain: the modal dialog, without lines or orientation, Imprimir on the
        // default printer; the page is printed (Mono's engineless WebBrowser) and the default stays.
        // Another printer: FormMainTests.ImprimirEmOutraFilaVoltaAPadrao.
        [Theory]
        [InlineData("botaoImprimir", DialogResult.OK)]
        [InlineData("botaoCancelar", DialogResult.Cancel)]
        public void ImprimirDoMenuMantemAPadrao(string botao, DialogResult esperado)
        {
            typeof(FormMain).Assembly.GetType("Garlavel.Program").GetField("TemaAtual").SetValue(null, 2903); // the theme without a skin DLL
            using (var m = new FormMain())
            using (var t = new Timer { Interval = 300 })
            {
                m.Show();
                Application.DoEvents();
                // Both flags are set true first, so the test can see FormMain turn them off for
                // its own dialog.
                FormImpressao.MostrarLinhas = FormImpressao.MostrarOrientacao = true;
                FormImpressao d = null;
                bool linhas = true, orientacao = true;
                // On the first tick that finds the dialog, the callback records its option state
                // and clicks the chosen button. If the same dialog is still open on a later tick,
                // it is set to Abort so the test cannot hang.
                t.Tick += (s, e) =>
                {
                    var f = Application.OpenForms.OfType<FormImpressao>().FirstOrDefault();
                    if (f == null) return;
                    if (d == f) { f.DialogResult = DialogResult.Abort; return; }
                    d = f;
                    linhas = Campo<Control>(f, "grupoLinha").Visible;
                    orientacao = Campo<Control>(f, "grupoOrientacao").Enabled;
                    Campo<AxPushButton>(f, botao).PerformClick();
                };
                t.Start();
                // The call blocks in the modal dialog until the button or the Abort closes it.
                m.GetType().GetMethod("menuInfo_Execute", F).Invoke(m, new object[] { null, new MenuInfoEventArgs(74) });
                Assert.NotNull(d);
                Assert.Equal(esperado, d.DialogResult);
                Assert.False(linhas || orientacao);
                // OK prints on PDF, the default, and both FormMain's oldDefaultPrinter and the
                // system default are still PDF afterwards.
                Assert.Equal(esperado == DialogResult.OK ? "PDF" : null, d.PrinterName);
                Assert.Equal("PDF", Campo<PrinterSettings>(m, "oldDefaultPrinter").PrinterName);
                Assert.Equal("PDF", new PrinterSettings().PrinterName);
            }
        }
    }
}

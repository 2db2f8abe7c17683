/*
 * Checks the program's own edit controls under the pt-BR culture: date completion and formatting
 * in DataEdit, digit-only typing and pasting in InteitoEdit, date filling by FiltroPeriodo's
 * buttons, and the shared alternating row colour of DataGridViewEdit. Small nested subclasses
 * expose the protected handlers (key press, leave, paste, click), so each test drives a control
 * directly without showing a form. The constructor switches the culture and Dispose restores the
 * saved one, so the day/month/year expectations hold in every test.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Garlavel.Controls;
using Xunit;

namespace Garlavel.Tests
{
    public class ControlsTests : IDisposable
    {
        readonly CultureInfo cultura = CultureInfo.CurrentCulture;
        public ControlsTests() { CultureInfo.CurrentCulture = new CultureInfo("pt-BR"); }
        public void Dispose() { CultureInfo.CurrentCulture = cultura; }

        class Inteiro : InteitoEdit
        {
            public bool Colou;
            /// <summary>
            /// Returns true when the control left the key unhandled, that is, accepted it; the data
            /// expects '7' and backspace to be accepted and '²' to be refused.
            /// </summary>
            public bool Tecla(char c) { var e = new KeyPressEventArgs(c); OnKeyPress(e); return !e.Handled; }
            public void Sai() => OnLeave(EventArgs.Empty);
            /// <summary>
            /// 0x0302 is WM_PASTE; sending it through WndProc lets the control decide whether to
            /// pass it on to DefWndProc, where Colou records that the paste went through.
            /// </summary>
            public void Cola() { var m = Message.Create(Handle, 0x0302, IntPtr.Zero, IntPtr.Zero); WndProc(ref m); }
            // O EDIT do Windows cola ao receber WM_PASTE aqui.
            protected override void DefWndProc(ref Message m) { Colou |= m.Msg == 0x0302; base.DefWndProc(ref m); }
        }

        class Data : DataEdit
        {
            // Como o Windows: a tecla aceita entra no lugar da seleção.
            public void Digita(string texto) { foreach (char c in texto) { var e = new KeyPressEventArgs(c); OnKeyPress(e); if (!e.Handled) SelectedText = c.ToString(); } }
        }

        class Filtro : FiltroPeriodo
        {
            /// <summary>
            /// Controls[botao] looks the child up by name, so the theory data must match the names
            /// of FiltroPeriodo's buttons.
            /// </summary>
            public void Clica(string botao) => InvokeOnClick(Controls[botao], EventArgs.Empty);
        }

        [Theory]
        [InlineData("5", "05/MM/yyyy")]
        [InlineData("0", "dd/MM/yyyy")]
        [InlineData("31/4", "30/04/yyyy")]
        [InlineData("5/3", "05/03/yyyy")]
        [InlineData("31/02/2023", "28/02/2023")]
        [InlineData("31/02/05", "28/02/2005")]
        [InlineData("15/03/24", "15/03/2024")]
        [InlineData("1/3/1999", "01/03/1999")]
        [InlineData("abc", "")]
        public void DataEditCompletaADigitacao(string digitado, string esperado)
        {
            // The expected value is a format applied to today's date, so MM and yyyy stand for the
            // current month and year: "5" expects day 05 of this month, "31/4" expects 30/04
            // (April has 30 days), "31/02/05" expects 28/02/2005, and "abc" expects an empty text.
            var d = new DataEdit { Text = digitado };
            d.ForceValidade();
            Assert.Equal(esperado == "" ? "" : DateTime.Today.ToString(esperado), d.Text);
        }

        [Theory]
        [InlineData("12032020")]
        [InlineData("12/03/2020")]
        public void DataEditPoeAsBarrasUmaVez(string digitado)
        {
            // Both the plain digits and the slashed form must end as a single "12/03/2020", so
            // slashes the user types must not be doubled by the ones the control inserts.
            var d = new Data();
            d.Digita(digitado);
            Assert.Equal("12/03/2020", d.Text);
        }

        [Fact]
        public void DataEditValueEEditValue()
        {
            // The time part is expected to be dropped; later, an unparseable string is expected to
            // clear Text, give a null EditValue and leave Value at zero ticks.
            var d = new DataEdit { EditValue = new DateTime(2020, 3, 5, 10, 0, 0) };
            Assert.Equal("05/03/2020", d.Text);
            Assert.Equal(new DateTime(2020, 3, 5), d.EditValue);
            d.EditValue = "06/04/2021";
            Assert.Equal(new DateTime(2021, 4, 6), d.Value);
            d.EditValue = "xx";
            Assert.Equal("", d.Text);
            Assert.Null(d.EditValue);
            Assert.Equal(0, d.Value.Ticks);
        }

        [Theory]
        [InlineData('7', true)]
        [InlineData('\b', true)]
        [InlineData('²', false)]
        public void InteitoEditSoAceitaDigitos(char c, bool aceito)
        {
            Assert.Equal(aceito, new Inteiro().Tecla(c));
        }

        [Theory]
        [InlineData("42", true)]
        [InlineData("12a", false)]
        public void InteitoEditSoColaNumero(string area, bool cola)
        {
            var i = new Inteiro();
            // The paste reads the system clipboard, which this test overwrites; "42" is expected
            // to reach DefWndProc, while "12a" is expected to be held back.
            Clipboard.SetText(area);
            i.Cola();
            Assert.Equal(cola, i.Colou);
        }

        [Theory]
        [InlineData(true, "", "")]
        [InlineData(false, "0", "000")]
        public void InteitoEditZeroAsEmpty(bool zeroVazio, string zero, string aoSair)
        {
            // With ZeroAsEmpty set, zero shows as empty text and a null EditValue; without it,
            // zero shows as "0". Leaving the control after typing "000" is then expected to give
            // "" or to keep "000" respectively.
            var i = new Inteiro { ZeroAsEmpty = zeroVazio, Value = 0 };
            Assert.Equal(zero, i.Text);
            Assert.Equal(zeroVazio ? null : (object)0, i.EditValue);
            i.Text = "000";
            i.Sai();
            Assert.Equal(aoSair, i.Text);
            // A string EditValue of "100" is expected to become the int Value 100 once the control
            // is left.
            i.EditValue = "100";
            i.Sai();
            Assert.Equal(100, i.Value);
        }

        [Theory]
        [InlineData("pictureDia", 0)]
        [InlineData("pictureMes", -30)]
        public void FiltroPeriodoPreencheAsDatas(string botao, int dias)
        {
            // pictureMes expects a start 30 days before today and pictureDia expects today; both
            // expect today as the end date. After the start control is disposed, the filter must
            // read it as null, and since the handler was removed first, the count of 1 shows that
            // the first click raised DateChanged exactly once.
            var f = new Filtro { DataInicialControl = new DataEdit(), DataFinalControl = new DataEdit() };
            int avisos = 0;
            EventHandler h = (s, e) => avisos++;
            f.DateChanged += h;
            f.Clica(botao);
            Assert.Equal(DateTime.Today.AddDays(dias), f.DataInicialControl.Value);
            Assert.Equal(DateTime.Today, f.DataFinalControl.Value);
            f.DateChanged -= h;
            f.DataInicialControl.Dispose();
            f.Clica(botao);
            Assert.Null(f.DataInicialControl);
            Assert.Equal(1, avisos);
        }

        [Fact]
        public void DataGridViewEditCorAlternadaEmTodasAsGrades()
        {
            // AlternatingRowBackColor is static and is expected to reach every live grid, but not
            // one with UseAlternatingRowColor off or one already disposed; the finally block
            // restores it because the window tests share static state.
            Color antes = DataGridViewEdit.AlternatingRowBackColor;
            var a = new DataGridViewEdit();
            var b = new DataGridViewEdit();
            var sem = new DataGridViewEdit { UseAlternatingRowColor = false };
            var fechada = new DataGridViewEdit();
            fechada.Dispose();
            try
            {
                DataGridViewEdit.AlternatingRowBackColor = Color.Red;
                Assert.Equal(new[] { Color.Red, Color.Red, Color.Empty, Color.Empty }, new[] { a, b, sem, fechada }.Select(g => g.AlternatingRowsDefaultCellStyle.BackColor));
            }
            finally { DataGridViewEdit.AlternatingRowBackColor = antes; }
        }
    }
}

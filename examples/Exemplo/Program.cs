/*
 * Sets the thread culture to pt-BR and puts two DataEdit controls, a FiltroPeriodo linked to them,
 * a few other editors and a three-row grid on one form. It also builds a DbSql for an Access
 * configuration. Once the form is shown, it prints a single line holding CREATE TABLE text built
 * from Cliente's field list and a SELECT filtered by a normalized name and the start date. It then
 * starts a two-second timer whose tick closes the form, which ends Application.Run.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Garlavel;
using Garlavel.Controls;

namespace Exemplo
{
    class Cliente : DbTabelaDef
    {
        [DbChaveSimples] public int Id { get; set; }
        [DbTamanho(60)] public string Nome { get; set; }
        public DateTime Cadastro { get; set; }
    }

    static class Program
    {
        // Mostra os controles da biblioteca, escreve um comando SQL e fecha a janela sozinho.
        [STAThread]
        static void Main()
        {
            // Set first, on the UI thread, so the controls built below and the later Con_DataHora
            // call all run under pt-BR; the grid's date strings are day-first, as 15/03/2024
            // shows.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            var inicio = new DataEdit { Left = 10, Top = 10 };
            var fim = new DataEdit { Left = 120, Top = 10 };
            // Both DataEdit controls are assigned in the initializer, so they are in place before
            // Inicializar runs on the next line.
            var filtro = new FiltroPeriodo { Left = 230, Top = 10, DataInicialControl = inicio, DataFinalControl = fim };
            filtro.Inicializar();
            var grade = new DataGridViewEdit { Left = 10, Top = 70, Width = 360, Height = 120 };
            grade.Columns.Add("Nome", "Nome");
            grade.Columns.Add("Cadastro", "Cadastro");
            grade.Rows.Add("Ana", "01/02/2024");
            grade.Rows.Add("Bruno", "15/03/2024");
            grade.Rows.Add("Carla", "30/04/2024");
            DataGridViewEdit.AlternatingRowBackColor = System.Drawing.Color.LightYellow; // vale para todas as grades abertas
            var form = new Form { Text = "Exemplo Garlavel", Width = 400, Height = 260 };
            form.Controls.AddRange(new Control[] { inicio, fim, filtro, new InteitoEdit { Left = 290, Top = 10, Width = 60, Value = 42 },
                new LabelEdit { Left = 10, Top = 42, Text = "Clientes" }, new CheckBoxEdit { Left = 120, Top = 40, Text = "Ativos", Checked = true }, grade });

            var db = new DbSql(new DbConfig(new { DbTipo = (int)Tipos.Access, DbArquivo = "Garlavel.mdb", DbSenha = "", IDUnidade = 1 }));
            var cliente = new Cliente();
            // Select is lazy: GetPrimaryKey and GetTypeName run only when string.Join walks
            // colunas inside the Shown handler. A key field yields GetPrimaryKey's text, and any
            // other field yields its name, a space and the trimmed GetTypeName result.
            var colunas = cliente.Campos.Select(c => c.Chave != DbCampoChaves.Nenhuma ? db.GetPrimaryKey(c.Nome, c.Chave) : c.Nome + " " + db.GetTypeName(c.Tipo, c.Tamanho).Trim());
            var timer = new System.Windows.Forms.Timer { Interval = 2000 };
            timer.Tick += (s, e) => form.Close();
            form.Shown += (s, e) =>
            {
                // The name loses its accents first, is then capitalized and is finally handed to
                // Con_Texto. {0} prints cliente's ToString, and inicio.Value is read at show time,
                // not at construction.
                Console.WriteLine("CREATE TABLE {0} ({1}); SELECT * FROM {0} WHERE Nome = {2} AND Cadastro >= {3}", cliente, string.Join(", ", colunas),
                    db.Con_Texto(StringUtil.PrimeirasMaiusculas(StringUtil.SemAcentos("joão d'ávila"))), db.Con_DataHora(inicio.Value));
                // The timer starts only here, so the two seconds count from when the form appears.
                timer.Start();
            };
            // Blocks until the timer closes the form; WinForms needs the STAThread apartment set
            // on Main.
            Application.Run(form);
        }
    }
}

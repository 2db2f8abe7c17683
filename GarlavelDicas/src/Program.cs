/*
 * Main requires a first argument with at least two semicolon-separated parts, takes a theme number
 * from the second part and a dd/MM/yyyy date from the third, and kills the process if the argument
 * is missing. It then calls ProgramUtil.FinalizarSeEstiverRodando and ProgramUtil.AssemblyResolve,
 * and runs FormMain only when ProgramUtil.AppCarregar is true. GetLocalProfileTemp builds a file
 * path under a Temp\Garlavel folder beside the Desktop folder.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Garlavel
{
    static class Program
    {
        public const string AppName = "Garlavel Dicas";
        public static int TemaAtual = 2899;
        public static DateTime UltimaData = new DateTime(0);
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            UltimaData = DateTime.Today;
            
            // The part count is checked on the raw argument, before quotes are removed: "x;5"
            // passes, while "x" goes to the else branch.
            if(args != null && args.Length > 0 && (args[0].Split(new char[]{';'}).Length > 1))
            {
                // SEPARA VARIAVEIS
                string vars = args[0].Replace("\"", "");
                string[] varsSeparados = vars.Split(new char[] { ';' });

                // SEPARA TEMA
                try
                {
                    // Any parse failure, such as "abc", falls back to the default theme 2899.
                    TemaAtual = Convert.ToInt32(varsSeparados[1]);
                }
                catch(Exception)
                {
                    TemaAtual = 2899;
                }
                // SEPARA ULTIMA PUBLICAÇÃO
                if(varsSeparados.Length > 2)
                {
                    // On a failed parse the date set to today above is kept.
                    DateTime dataLida;
                    if (System.DateTime.TryParseExact(varsSeparados[2], "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out dataLida)) { UltimaData = dataLida; }
                }
            }
            else
            {
                MessageBox.Show("Parâmetros inválidos!", Program.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            // FECHA INSTANCIAS
            ProgramUtil.FinalizarSeEstiverRodando();

            // RESOLVE REFERENCIAS
            ProgramUtil.AssemblyResolve(AppDomain.CurrentDomain);
            
            if (ProgramUtil.AppCarregar)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                try
                {
                    Application.Run(new FormMain());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao iniciar o aplicativo (Garlavel Dicas)\n" + ex.ToString(), Program.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
        }

        /// <summary>
        /// Pasta temporária que é exclusiva para o perfil do usuário logado
        /// </summary>
        /// <param name="fileName">Nome do arquivo que será criado</param>
        /// <returns>Endereço do arquivo para ser criado</returns>
        public static string GetLocalProfileTemp(string fileName)
        {
            String appTempUser = Path.Combine(Path.Combine(Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)), "Temp"), "Garlavel");
            try
            {
                // Creation errors are swallowed, so the returned path may point into a folder that
                // does not exist.
                if (Directory.Exists(appTempUser) == false) { Directory.CreateDirectory(appTempUser); }
            }
            catch (Exception) { }
            return Path.Combine(appTempUser, fileName);
        }
    }
}

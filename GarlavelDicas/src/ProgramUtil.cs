using System;
using System.Diagnostics;
using System.Reflection;

namespace Garlavel
{
    /// <summary>
    /// Rotinas de início e fim do aplicativo.
    /// </summary>
    static class ProgramUtil
    {
        private static bool fAppCarregar = true;

        /// <summary>
        /// Falso quando outra instância do aplicativo não pôde ser finalizada.
        /// </summary>
        public static bool AppCarregar
        {
            get { return fAppCarregar; }
        }

        /// <summary>
        /// Finaliza as outras instâncias deste aplicativo que estiverem rodando.
        /// </summary>
        public static void FinalizarSeEstiverRodando()
        {
            Process atual = Process.GetCurrentProcess();
            foreach (Process p in Process.GetProcessesByName(atual.ProcessName))
            {
                if (p.Id == atual.Id)
                    continue;
                try
                {
                    p.Kill();
                    p.WaitForExit(5000);
                }
                catch (Exception)
                {
                    fAppCarregar = false;
                }
            }
        }

        /// <summary>
        /// Resolve as referências pelos assemblies compactados nos recursos (AssemblyZip).
        /// </summary>
        public static void AssemblyResolve(AppDomain domain)
        {
            domain.AssemblyResolve += (sender, args) => AssemblyZip.Load(new AssemblyName(args.Name).Name + ".dll");
        }

        /// <summary>
        /// Finaliza este processo.
        /// </summary>
        public static void Kill()
        {
            Process.GetCurrentProcess().Kill();
        }
    }
}

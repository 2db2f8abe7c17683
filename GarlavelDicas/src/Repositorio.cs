/*
 * Keeps one lazily created shared Repositorio holding an AxImageManager ActiveX wrapper, whose
 * icon collection the Icons property hands to callers. Current builds the instance on first
 * access, and the private constructor completes the control's ISupportInitialize cycle with
 * BeginInit and EndInit.
 */
using System.ComponentModel;
using AxXtremeCommandBars;
using XtremeCommandBars;

namespace Garlavel
{
    /// <summary>
    /// Recursos compartilhados pelo aplicativo: o conjunto de ícones dos menus e das listas.
    /// </summary>
    public class Repositorio
    {
        private static Repositorio fCurrent = null;
        private AxImageManager fImageManager = new AxImageManager();

        private Repositorio()
        {
            ((ISupportInitialize)fImageManager).BeginInit();
            ((ISupportInitialize)fImageManager).EndInit();
        }

        public static Repositorio Current
        {
            get
            {
                if (fCurrent == null)
                    fCurrent = new Repositorio();
                return fCurrent;
            }
        }

        public ImageManagerIcons Icons
        {
            get { return fImageManager.Icons; }
        }
    }
}

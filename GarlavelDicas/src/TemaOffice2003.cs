/*
 * Defines the built-in default theme, which uses no skin DLL and is what SetTema falls back to.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public class TemaOffice2003 : TemaUtil
    {
        public TemaOffice2003()
        {
            // With Interno true, fArquivoDll stays empty and SetTema neither checks nor loads a
            // skin. TabAppearance keeps the base default.
            fID = 2903;

            fAlternativeGridRowBackColor = AlternativeRowBlueBackColor;
            fNome = "Azul 2003";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeOffice2003;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonAutomatic;

            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceOffice2003;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorAll;

            fInterno = true;
        }
    }
}

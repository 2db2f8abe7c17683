/*
 * Defines the only theme with the 2013 visual, tab and appearance styles. TemaUtil checks for this
 * type to give forms, panels, group boxes and tab pages a white background instead of the system
 * control colour.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public class TemaOffice2013 : TemaUtil
    {
        public TemaOffice2013()
        {
            fID = 2899;
            fArquivoDll = @"Dlls\Office2013.dll";
            // Selects the white variant inside Office2013.dll.
            fArquivoIni = "Office2013White.ini";
            fAlternativeGridRowBackColor = AlternativeRowAquaBackColor;
            fNome = "Branco 2013";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeOffice2013;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonCaption;

            fTabAppearance = XtremeSuiteControls.XTPTabAppearanceStyle.xtpTabThemeOffice2013;
            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceOffice2013;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorOffice2013;
        }
    }
}

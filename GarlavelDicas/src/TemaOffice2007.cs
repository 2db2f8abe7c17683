/*
 * Defines four theme variants that share the Office2007.dll skin, with IDs 2890 to 2893. They
 * differ in display name, .ini variant and grid row colour, and for Aqua in the ribbon system
 * button style. All use the ribbon visual theme and resource-based suite appearance, so each needs
 * the DLL present or SetTema falls back to the 2003 theme with a warning.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public class TemaOffice2007Blue : TemaUtil
    {
        public TemaOffice2007Blue()
        {
            fID = 2890;
            // The path is relative to the application folder; ArquivoDllCompleto combines it with
            // BasePath, dropping a trailing DLLs folder first.
            fArquivoDll = @"Dlls\Office2007.dll";
            // Picks the Blue variant inside the shared DLL. The sibling classes change this name,
            // the ID and the row colour.
            fArquivoIni = "Office2007Blue.ini";
            fAlternativeGridRowBackColor = AlternativeRowBlueBackColor;
            fNome = "Azul 2007";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeRibbon;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonAutomatic;

            fTabAppearance = XtremeSuiteControls.XTPTabAppearanceStyle.xtpTabThemeVisualStudio2010;
            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceResource;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorAll;
        }
    }

    public class TemaOffice2007Silver : TemaUtil
    {
        public TemaOffice2007Silver()
        {
            fID = 2891;
            fArquivoDll = @"Dlls\Office2007.dll";
            fArquivoIni = "Office2007Silver.ini";
            fAlternativeGridRowBackColor = AlternativeRowAquaBackColor;
            fNome = "Prata 2007";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeRibbon;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonAutomatic;

            fTabAppearance = XtremeSuiteControls.XTPTabAppearanceStyle.xtpTabThemeVisualStudio2010;
            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceResource;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorAll;
        }
    }

    public class TemaOffice2007Blak : TemaUtil
    {
        public TemaOffice2007Blak()
        {
            fID = 2892;
            fArquivoDll = @"Dlls\Office2007.dll";
            // Picks the Black variant inside the same Office2007.dll used by the other three
            // classes.
            fArquivoIni = "Office2007Black.ini";
            fAlternativeGridRowBackColor = AlternativeRowBlackBackColor;
            fNome = "Preto 2007";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeRibbon;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonAutomatic;

            fTabAppearance = XtremeSuiteControls.XTPTabAppearanceStyle.xtpTabThemeVisualStudio2010;
            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceResource;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorAll;
        }
    }

    public class TemaOffice2007Aqua : TemaUtil
    {
        public TemaOffice2007Aqua()
        {
            fID = 2893;
            fArquivoDll = @"Dlls\Office2007.dll";
            fArquivoIni = "Office2007Aqua.ini";
            fAlternativeGridRowBackColor = AlternativeRowAquaBackColor;
            fNome = "Aqua 2007";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeRibbon;
            // Aqua alone among the 2007 variants uses the caption style for the ribbon system
            // button, which SetTema applies only when the active menu bar is a ribbon.
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonCaption;

            fTabAppearance = XtremeSuiteControls.XTPTabAppearanceStyle.xtpTabThemeVisualStudio2010;
            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceResource;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorAll;
        }
    }
}

/*
 * Defines three themes that share the Office2010.dll skin, with IDs 2895 to 2897. They follow the
 * pattern of the 2007 classes but all use the caption button style, and differ in name, .ini
 * variant and grid row colour.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public class TemaOffice2010Blue : TemaUtil
    {
        public TemaOffice2010Blue()
        {
            fID = 2895;
            // If this file is found on none of ExisteDll's paths, SetTema uses the 2003 theme
            // instead and warns the user.
            fArquivoDll = @"Dlls\Office2010.dll";
            fArquivoIni = "Office2010Blue.ini";
            fAlternativeGridRowBackColor = AlternativeRowBlueBackColor;
            fNome = "Azul 2010";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeRibbon;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonCaption;

            fTabAppearance = XtremeSuiteControls.XTPTabAppearanceStyle.xtpTabThemeVisualStudio2010;
            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceResource;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorAll;
        }
    }

    public class TemaOffice2010Silver : TemaUtil
    {
        public TemaOffice2010Silver()
        {
            fID = 2896;
            fArquivoDll = @"Dlls\Office2010.dll";
            fArquivoIni = "Office2010Silver.ini";
            fAlternativeGridRowBackColor = AlternativeRowAquaBackColor;
            fNome = "Prata 2010";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeRibbon;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonCaption;

            fTabAppearance = XtremeSuiteControls.XTPTabAppearanceStyle.xtpTabThemeVisualStudio2010;
            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceResource;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorAll;
        }
    }

    public class TemaOffice2010Blak : TemaUtil
    {
        public TemaOffice2010Blak()
        {
            fID = 2897;
            fArquivoDll = @"Dlls\Office2010.dll";
            fArquivoIni = "Office2010Black.ini";
            // Black uses the same grid row colour as the 2007 black variant.
            fAlternativeGridRowBackColor = AlternativeRowBlackBackColor;
            fNome = "Preto 2010";
            fVisualTheme = XtremeCommandBars.XTPVisualTheme.xtpThemeRibbon;
            fButtonStyle = XtremeCommandBars.XTPButtonStyle.xtpButtonCaption;

            fTabAppearance = XtremeSuiteControls.XTPTabAppearanceStyle.xtpTabThemeVisualStudio2010;
            fAppearance = XtremeSuiteControls.AppearanceStyle.xtpAppearanceResource;
            fTabColor = XtremeSuiteControls.XTPTabColorStyle.xtpTabColorAll;
        }
    }
}

/*
 * Sixteen appearance values run from 0 to 15 with no gaps. They are not bit flags: OR-ing Flat (1)
 * with UltraFlat (2) gives 3, which is Office2000, so exactly one is set. The GuidAttribute fixes
 * the enum's identity in the COM type library.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("BBDCFFD4-A6AC-46F6-A791-69522EC9F482")]
    public enum AppearanceStyle
    {
        xtpAppearanceStandard = 0,
        xtpAppearanceFlat = 1,
        xtpAppearanceUltraFlat = 2,
        xtpAppearanceOffice2000 = 3,
        xtpAppearanceOfficeXP = 4,
        xtpAppearanceOffice2003 = 5,
        xtpAppearanceResource = 6,
        xtpAppearanceOffice2007 = 7,
        xtpAppearanceNativeWinXP = 8,
        xtpAppearanceVisualStudio2005 = 9,
        xtpAppearanceVisualStudio2008 = 10,
        xtpAppearanceVisualStudio2010 = 11,
        xtpAppearanceOffice2013 = 12,
        xtpAppearanceVisualStudio2012 = 13,
        xtpAppearanceVisualStudio2012Light = 14,
        xtpAppearanceVisualStudio2012Dark = 15,
    }
}

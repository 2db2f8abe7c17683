/*
 * Members are single bits except xtpCFBoth, which is ScreenFonts (1) | PrinterFonts (2) = 3;
 * testing for Both needs (v & 3) == 3, since any nonzero AND is also true for either alone.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("65323413-A6AC-46F6-A791-69522EC9F482")]
    public enum CommonDialogFontConstants
    {
        xtpCFANSIOnly = 0x400,
        xtpCFApply = 0x200,
        xtpCFBoth = 3,
        xtpCFEffects = 0x100,
        xtpCFFixedPitchOnly = 0x4000,
        xtpCFForceFontExist = 0x10000,
        xtpCFHelpButton = 4,
        xtpCFLimitSize = 0x2000,
        xtpCFNoFaceSel = 0x80000,
        xtpCFNoSimulations = 0x1000,
        xtpCFNoSizeSel = 0x200000,
        xtpCFNoStyleSel = 0x100000,
        xtpCFNoVectorFonts = 0x800,
        xtpCFPrinterFonts = 2,
        xtpCFScalableOnly = 0x20000,
        xtpCFScreenFonts = 1,
        xtpCFTTOnly = 0x40000,
        xtpCFWYSIWYG = 0x8000,
    }
}

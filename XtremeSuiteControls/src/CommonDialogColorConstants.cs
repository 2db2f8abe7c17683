/*
 * Single-bit flags, e.g. RGBInit|FullOpen = 3, plus ShowHelp gives 11.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("23432123-A6AC-46F6-A791-69522EC9F482")]
    public enum CommonDialogColorConstants
    {
        xtpCCFullOpen = 2,
        xtpCCShowHelp = 8,
        xtpCCPreventFullOpen = 4,
        xtpCCRGBInit = 1,
    }
}

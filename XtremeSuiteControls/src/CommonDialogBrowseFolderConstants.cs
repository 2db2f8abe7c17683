/*
 * Distinct single bits meant to be OR-ed, e.g. EditBox|NoNewFolderButton = 0x210.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("65652713-A6AC-46F6-A791-69522EC9F482")]
    public enum CommonDialogBrowseFolderConstants
    {
        xtpBFNoNewFolderButton = 0x200,
        xtpBFBrowseForComputer = 0x1000,
        xtpBFEditBox = 0x10,
    }
}

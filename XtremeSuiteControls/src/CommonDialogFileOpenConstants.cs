/*
 * Each member is a distinct single bit, so options combine with OR: PathMustExist (0x800) |
 * FileMustExist (0x1000) = 0x1800, and adding OverwritePrompt (2) gives 0x1802.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("34223413-A6AC-46F6-A791-69522EC9F482")]
    public enum CommonDialogFileOpenConstants
    {
        xtpOFNAllowMultiselect = 0x200,
        xtpOFNCreatePrompt = 0x2000,
        xtpOFNExplorer = 0x80000,
        xtpOFNExtensionDifferent = 0x400,
        xtpOFNFileMustExist = 0x1000,
        xtpOFNHelpButton = 0x10,
        xtpOFNHideReadOnly = 4,
        xtpOFNLongNames = 0x200000,
        xtpOFNNoChangeDir = 8,
        xtpOFNNoDereferenceLinks = 0x100000,
        xtpOFNNoLongNames = 0x40000,
        xtpOFNNoReadOnlyReturn = 0x8000,
        xtpOFNNoValidate = 0x100,
        xtpOFNOverwritePrompt = 2,
        xtpOFNPathMustExist = 0x800,
        xtpOFNReadOnly = 1,
        xtpOFNShareAware = 0x4000,
    }
}

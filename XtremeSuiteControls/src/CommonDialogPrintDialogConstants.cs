/*
 * Flags combined with OR, e.g. PageNums|Collate = 0x12; AllPages is 0, meaning no range bit set,
 * so it can't be detected with AND.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("75675673-A6AC-46F6-A791-69522EC9F482")]
    public enum CommonDialogPrintDialogConstants
    {
        xtpPDAllPages = 0,
        xtpPDCollate = 0x10,
        xtpPDDisablePrintToFile = 0x80000,
        xtpPDHelpButton = 0x800,
        xtpPDHidePrintToFile = 0x100000,
        xtpPDNoPageNums = 8,
        xtpPDNoSelection = 4,
        xtpPDNoWarning = 0x80,
        xtpPDPageNums = 2,
        xtpPDPrintSetup = 0x40,
        xtpPDPrintToFile = 0x20,
        xtpPDReturnDC = 0x100,
        xtpPDReturnDefault = 0x400,
        xtpPDReturnIC = 0x200,
        xtpPDSelection = 1,
        xtpPDUseDevModeCopies = 0x40000,
    }
}

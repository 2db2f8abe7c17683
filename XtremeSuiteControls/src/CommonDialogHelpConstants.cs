/*
 * Command codes, not flags: 0x101 and 0x105 share bits, and aliases repeat values, Contents and
 * Index both 3, SetContents and SetIndex both 5, so those pairs can't be told apart.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("98956713-A6AC-46F6-A791-69522EC9F482")]
    public enum CommonDialogHelpConstants
    {
        xtpHelpCommandHelp = 0x102,
        xtpHelpContents = 3,
        xtpHelpContext = 1,
        xtpHelpContextPopup = 8,
        xtpHelpForceFile = 9,
        xtpHelpHelpOnHelp = 4,
        xtpHelpIndex = 3,
        xtpHelpKey = 0x101,
        xtpHelpPartialKey = 0x105,
        xtpHelpQuit = 2,
        xtpHelpSetContents = 5,
        xtpHelpSetIndex = 5,
    }
}

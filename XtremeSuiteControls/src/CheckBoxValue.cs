/*
 * Three states: 0 unchecked, 1 checked, 2 grayed; 2 is its own value, not a flag added to 1.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("E789FFD4-A6AC-46F6-A791-69522EC9F482")]
    public enum CheckBoxValue
    {
        xtpUnchecked = 0,
        xtpChecked = 1,
        xtpGrayed = 2,
    }
}

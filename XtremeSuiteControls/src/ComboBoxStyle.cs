/*
 * Three exclusive style values 0–2, not flags.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("FF343FD4-A6AC-46F6-A791-69522EC9F482")]
    public enum ComboBoxStyle
    {
        xtpComboDropDown = 0,
        xtpComboSimple = 1,
        xtpComboDropDownList = 2,
    }
}

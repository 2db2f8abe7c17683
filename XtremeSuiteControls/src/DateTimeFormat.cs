/*
 * Four exclusive picker formats 0–3, with Custom as its own choice.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("98596723-A6AC-46F6-A791-69522EC9F482")]
    public enum DateTimeFormat
    {
        xtpPickerLongDate = 0,
        xtpPickerShortDate = 1,
        xtpPickerTime = 2,
        xtpPickerCustom = 3,
    }
}

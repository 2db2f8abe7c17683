/*
 * Task dialog icon codes, implicitly numbered from none at 0 through custom at 6.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("45380266-A3F1-440B-A8BB-2C4FC8DE131A")]
    public enum TaskDialogIcon
    {
        xtpTaskIconNone,
        xtpTaskIconWarning,
        xtpTaskIconError,
        xtpTaskIconInformation,
        xtpTaskIconShield,
        xtpTaskIconQuestion,
        xtpTaskIconCustom
    }
}

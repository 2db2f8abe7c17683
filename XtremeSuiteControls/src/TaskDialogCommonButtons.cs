/*
 * Button codes are distinct powers of two, so they combine bitwise: Ok | Cancel is 1 | 8 = 9, and
 * without [Flags], ToString on 9 prints "9".
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("23422966-A3F1-440B-A8BB-2C4FC8DE131A")]
    public enum TaskDialogCommonButtons
    {
        xtpTaskButtonOk = 1,
        xtpTaskButtonYes = 2,
        xtpTaskButtonNo = 4,
        xtpTaskButtonCancel = 8,
        xtpTaskButtonRetry = 16,
        xtpTaskButtonClose = 32
    }
}

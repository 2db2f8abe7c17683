/*
 * Handler delegate matching _DMonthCalendarEvents.SelChange; the two dates and a by-reference
 * Cancel.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DMonthCalendarEvents_SelChangeEventHandler(DateTime StartDate, DateTime EndDate, ref bool Cancel);
}

/*
 * Declares the hidden, COM-invisible .NET event interface tied to _DMonthCalendarEvents through
 * _DMonthCalendarEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DMonthCalendarEvents), typeof(_DMonthCalendarEvents_EventProvider))]
    public interface _DMonthCalendarEvents_Event
    {
    }
}

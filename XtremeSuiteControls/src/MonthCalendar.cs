/*
 * Joins _DMonthCalendar with its event interface, and new MonthCalendar() creates a
 * MonthCalendarClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("472644B1-DFF0-4E26-AA07-8E6A8A2FBC68"), CoClass(typeof(MonthCalendarClass))]
    public interface MonthCalendar : _DMonthCalendar, _DMonthCalendarEvents_Event
    {
    }
}

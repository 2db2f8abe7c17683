/*
 * Declares the hidden .NET event interface tied to _DListViewEvents through
 * _DListViewEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DListViewEvents), typeof(_DListViewEvents_EventProvider))]
    public interface _DListViewEvents_Event
    {
    }
}

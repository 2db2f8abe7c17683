/*
 * Declares the hidden .NET event interface tied to _DHexEditEvents through
 * _DHexEditEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DHexEditEvents), typeof(_DHexEditEvents_EventProvider))]
    public interface _DHexEditEvents_Event
    {
    }
}

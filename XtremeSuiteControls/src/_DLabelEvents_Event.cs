/*
 * Declares the hidden .NET event interface tied to _DLabelEvents through
 * _DLabelEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DLabelEvents), typeof(_DLabelEvents_EventProvider))]
    public interface _DLabelEvents_Event
    {
    }
}

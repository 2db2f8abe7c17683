/*
 * Declares the hidden .NET event interface tied to _DPushButtonEvents through
 * _DPushButtonEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DPushButtonEvents), typeof(_DPushButtonEvents_EventProvider))]
    public interface _DPushButtonEvents_Event
    {
    }
}

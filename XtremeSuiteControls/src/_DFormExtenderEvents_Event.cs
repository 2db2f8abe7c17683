/*
 * Declares the hidden, COM-invisible .NET event interface tied to _DFormExtenderEvents through
 * _DFormExtenderEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DFormExtenderEvents), typeof(_DFormExtenderEvents_EventProvider))]
    public interface _DFormExtenderEvents_Event
    {
    }
}

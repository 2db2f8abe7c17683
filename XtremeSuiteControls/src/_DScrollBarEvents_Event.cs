/*
 * Declares the hidden .NET event interface tied to _DScrollBarEvents through
 * _DScrollBarEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DScrollBarEvents), typeof(_DScrollBarEvents_EventProvider))]
    public interface _DScrollBarEvents_Event
    {
    }
}

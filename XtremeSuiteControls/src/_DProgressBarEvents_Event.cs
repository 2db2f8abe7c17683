/*
 * Declares the hidden .NET event interface tied to _DProgressBarEvents through
 * _DProgressBarEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DProgressBarEvents), typeof(_DProgressBarEvents_EventProvider))]
    public interface _DProgressBarEvents_Event
    {
    }
}

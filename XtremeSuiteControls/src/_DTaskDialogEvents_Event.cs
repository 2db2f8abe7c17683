/*
 * Declares the hidden .NET event interface tied to _DTaskDialogEvents through
 * _DTaskDialogEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DTaskDialogEvents), typeof(_DTaskDialogEvents_EventProvider))]
    public interface _DTaskDialogEvents_Event
    {
    }
}

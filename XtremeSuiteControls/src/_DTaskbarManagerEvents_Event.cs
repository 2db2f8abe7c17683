/*
 * Declares the hidden, COM-invisible .NET event interface tied to _DTaskbarManagerEvents through
 * _DTaskbarManagerEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DTaskbarManagerEvents), typeof(_DTaskbarManagerEvents_EventProvider))]
    public interface _DTaskbarManagerEvents_Event
    {
    }
}

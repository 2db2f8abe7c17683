/*
 * Declares the hidden, COM-invisible .NET event interface tied to _DTabControlPageEvents through
 * _DTabControlPageEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DTabControlPageEvents), typeof(_DTabControlPageEvents_EventProvider))]
    public interface _DTabControlPageEvents_Event
    {
    }
}

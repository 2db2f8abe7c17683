/*
 * Declares the hidden, COM-invisible .NET event interface tied to _DPopupControlEvents through
 * _DPopupControlEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DPopupControlEvents), typeof(_DPopupControlEvents_EventProvider))]
    public interface _DPopupControlEvents_Event
    {
    }
}

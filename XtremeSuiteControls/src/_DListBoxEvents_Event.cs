/*
 * Declares the hidden .NET event interface tied to _DListBoxEvents through
 * _DListBoxEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DListBoxEvents), typeof(_DListBoxEvents_EventProvider))]
    public interface _DListBoxEvents_Event
    {
    }
}

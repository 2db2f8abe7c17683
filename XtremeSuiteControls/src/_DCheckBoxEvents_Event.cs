/*
 * Declares the hidden .NET event interface tied to _DCheckBoxEvents through
 * _DCheckBoxEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DCheckBoxEvents), typeof(_DCheckBoxEvents_EventProvider))]
    public interface _DCheckBoxEvents_Event
    {
    }
}

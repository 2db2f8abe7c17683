/*
 * Declares the hidden .NET event interface tied to _DGroupBoxEvents through
 * _DGroupBoxEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DGroupBoxEvents), typeof(_DGroupBoxEvents_EventProvider))]
    public interface _DGroupBoxEvents_Event
    {
    }
}

/*
 * Declares the hidden .NET event interface tied to _DTabControlEvents through
 * _DTabControlEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DTabControlEvents), typeof(_DTabControlEvents_EventProvider))]
    public interface _DTabControlEvents_Event
    {
    }
}

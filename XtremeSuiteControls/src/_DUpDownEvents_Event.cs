/*
 * Declares the hidden .NET event interface tied to _DUpDownEvents through
 * _DUpDownEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DUpDownEvents), typeof(_DUpDownEvents_EventProvider))]
    public interface _DUpDownEvents_Event
    {
    }
}

/*
 * Declares the hidden .NET event interface tied to _DResizerEvents through
 * _DResizerEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DResizerEvents), typeof(_DResizerEvents_EventProvider))]
    public interface _DResizerEvents_Event
    {
    }
}

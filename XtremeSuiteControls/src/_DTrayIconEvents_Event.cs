/*
 * Declares the hidden .NET event interface tied to _DTrayIconEvents through
 * _DTrayIconEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DTrayIconEvents), typeof(_DTrayIconEvents_EventProvider))]
    public interface _DTrayIconEvents_Event
    {
    }
}

/*
 * Lets .NET code attach to the COM events of _DCSOptEvents through the named event provider class,
 * and hides the interface from COM.
 */
namespace CSOptLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(((short)(16)))]
    [ComEventInterface(typeof(_DCSOptEvents), typeof(_DCSOptEvents_EventProvider))]
    public interface _DCSOptEvents_Event
    {
    }
}

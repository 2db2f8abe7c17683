/*
 * Empty event interface that ComEventInterface links to _DSSDBGridEvents and the provider class
 * that advises sinks.
 */
namespace SSDataWidgets_B
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    [TypeLibType(((short)(16)))]
    [ComEventInterface(typeof(_DSSDBGridEvents), typeof(_DSSDBGridEvents_EventProvider))]
    public interface _DSSDBGridEvents_Event
    {
    }
}

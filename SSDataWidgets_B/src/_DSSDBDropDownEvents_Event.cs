/*
 * Empty managed event interface that ComEventInterface ties to _DSSDBDropDownEvents and its
 * provider class.
 */
namespace SSDataWidgets_B
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    [TypeLibType(((short)(16)))]
    [ComEventInterface(typeof(_DSSDBDropDownEvents), typeof(_DSSDBDropDownEvents_EventProvider))]
    public interface _DSSDBDropDownEvents_Event
    {
    }
}

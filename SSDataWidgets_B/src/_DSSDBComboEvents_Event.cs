/*
 * Empty managed event interface that ComEventInterface ties to _DSSDBComboEvents and its provider
 * class.
 */
namespace SSDataWidgets_B
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    [TypeLibType(((short)(16)))]
    [ComEventInterface(typeof(_DSSDBComboEvents), typeof(_DSSDBComboEvents_EventProvider))]
    public interface _DSSDBComboEvents_Event
    {
    }
}

/*
 * Declares an event interface hidden from COM; its ComEventInterface attribute links it to a
 * source interface and an event provider class.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(_DBackstageListBoxEvents), typeof(_DBackstageListBoxEvents_EventProvider))]
    public interface _DBackstageListBoxEvents_Event
    {
    }
}

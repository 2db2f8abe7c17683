/*
 * Declares an event interface hidden from COM; ComEventInterface links it to its source interface
 * and provider.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(_DCommandBarsEvents), typeof(_DCommandBarsEvents_EventProvider))]
    public interface _DCommandBarsEvents_Event
    {
    }
}

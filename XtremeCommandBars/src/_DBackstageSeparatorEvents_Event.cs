/*
 * Declares an event interface hidden from COM; ComEventInterface links it to the separator source
 * interface and its provider class.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(_DBackstageSeparatorEvents), typeof(_DBackstageSeparatorEvents_EventProvider))]
    public interface _DBackstageSeparatorEvents_Event
    {
    }
}

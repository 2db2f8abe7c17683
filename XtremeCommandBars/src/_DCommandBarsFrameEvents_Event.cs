/*
 * Declares an event interface hidden from COM; ComEventInterface links it to the frame's source
 * interface and provider.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(_DCommandBarsFrameEvents), typeof(_DCommandBarsFrameEvents_EventProvider))]
    public interface _DCommandBarsFrameEvents_Event
    {
    }
}

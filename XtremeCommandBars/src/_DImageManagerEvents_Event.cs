/*
 * Declares an event interface hidden from COM; ComEventInterface links it to the image manager's
 * source interface and provider.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(_DImageManagerEvents), typeof(_DImageManagerEvents_EventProvider))]
    public interface _DImageManagerEvents_Event
    {
    }
}

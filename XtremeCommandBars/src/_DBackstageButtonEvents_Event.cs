/*
 * Declares an event interface that is hidden from COM and has no members.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10)]
    public interface _DBackstageButtonEvents_Event
    {
    }
}

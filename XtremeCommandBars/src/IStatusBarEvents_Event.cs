/*
 * Hidden, COM-invisible event interface that IStatusBarEvents_EventProvider implements over the
 * IStatusBarEvents source.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(IStatusBarEvents), typeof(IStatusBarEvents_EventProvider))]
    public interface IStatusBarEvents_Event
    {
    }
}

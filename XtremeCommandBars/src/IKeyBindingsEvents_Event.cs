/*
 * Hidden, COM-invisible event interface that IKeyBindingsEvents_EventProvider implements over the
 * IKeyBindingsEvents source.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(IKeyBindingsEvents), typeof(IKeyBindingsEvents_EventProvider))]
    public interface IKeyBindingsEvents_Event
    {
    }
}

/*
 * Hidden, COM-invisible event interface that ITabWorkspaceEvents_EventProvider implements over the
 * ITabWorkspaceEvents source.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(ITabWorkspaceEvents), typeof(ITabWorkspaceEvents_EventProvider))]
    public interface ITabWorkspaceEvents_Event
    {
    }
}

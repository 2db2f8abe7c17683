/*
 * Joins tab-workspace members with their event interface; CoClass maps new TabWorkspace() to
 * TabWorkspaceClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F10C6EB2-2F2F-4C05-92CF-6AEB0BFA0E6D"), CoClass(typeof(TabWorkspaceClass))]
    public interface TabWorkspace : ITabWorkspace, ITabWorkspaceEvents_Event
    {
    }
}

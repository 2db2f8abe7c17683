/*
 * Wraps ICommandBarsContextMenus so that new CommandBarsContextMenus() creates a
 * CommandBarsContextMenusClass through CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("777CBB00-0690-4528-8656-E33E61F39377"), CoClass(typeof(CommandBarsContextMenusClass))]
    public interface CommandBarsContextMenus : ICommandBarsContextMenus
    {
    }
}

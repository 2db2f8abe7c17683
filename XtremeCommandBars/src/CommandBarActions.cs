/*
 * Imports a COM interface over ICommandBarActions, and CoClass makes new CommandBarActions()
 * create CommandBarActionsClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("DE7BCC77-27BF-4CB1-9ABF-1788D9835223"), CoClass(typeof(CommandBarActionsClass))]
    public interface CommandBarActions : ICommandBarActions
    {
    }
}

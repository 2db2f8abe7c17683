/*
 * Imports a COM interface over ICommandBarControls, and CoClass makes new CommandBarControls()
 * create CommandBarControlsClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("D87BCC77-27BF-4CB1-9ABF-1788D9835223"), CoClass(typeof(CommandBarControlsClass))]
    public interface CommandBarControls : ICommandBarControls
    {
    }
}

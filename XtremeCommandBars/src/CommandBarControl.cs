/*
 * Imports a COM interface over ICommandBarControl, and CoClass makes new CommandBarControl()
 * create CommandBarControlClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("1FC5479A-9E07-4079-924A-4CB1C11FC700"), CoClass(typeof(CommandBarControlClass))]
    public interface CommandBarControl : ICommandBarControl
    {
    }
}

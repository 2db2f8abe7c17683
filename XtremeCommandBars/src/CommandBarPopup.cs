/*
 * Wraps ICommandBarPopup so that new CommandBarPopup() creates a CommandBarPopupClass through
 * CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("09028A35-789A-40D9-B564-7577DA549319"), CoClass(typeof(CommandBarPopupClass))]
    public interface CommandBarPopup : ICommandBarPopup
    {
    }
}

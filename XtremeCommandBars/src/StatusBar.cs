/*
 * Joins status-bar members with their events; new StatusBar() creates a StatusBarClass via
 * CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("23745B78-7A0A-447D-9CDC-8F63E7E5AF55"), CoClass(typeof(StatusBarClass))]
    public interface StatusBar : IStatusBar, IStatusBarEvents_Event
    {
    }
}

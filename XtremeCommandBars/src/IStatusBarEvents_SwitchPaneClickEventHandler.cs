/*
 * Delegate matching IStatusBarEvents.SwitchPaneClick, with the pane and the Switch integer;
 * ComVisible false keeps it hidden from COM.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IStatusBarEvents_SwitchPaneClickEventHandler([MarshalAs(UnmanagedType.Interface)] StatusBarSwitchPane Pane, int Switch);
}

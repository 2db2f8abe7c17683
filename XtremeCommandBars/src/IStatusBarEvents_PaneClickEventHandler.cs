/*
 * Delegate matching IStatusBarEvents.PaneClick, taking the pane object; ComVisible false keeps it
 * hidden from COM.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IStatusBarEvents_PaneClickEventHandler([MarshalAs(UnmanagedType.Interface)] StatusBarPane Pane);
}

/*
 * Delegate matching IStatusBarEvents.SliderPaneClick, with the pane, its command and Pos;
 * ComVisible false keeps it hidden from COM.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IStatusBarEvents_SliderPaneClickEventHandler([MarshalAs(UnmanagedType.Interface)] StatusBarSliderPane Pane, XTPSliderCommand Command, int Pos);
}

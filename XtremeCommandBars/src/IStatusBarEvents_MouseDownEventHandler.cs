/*
 * Delegate matching IStatusBarEvents.MouseDown parameter for parameter; ComVisible false keeps it
 * hidden from COM.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IStatusBarEvents_MouseDownEventHandler(short Button, short Shift, int x, int y);
}

/*
 * Delegate for mouse-down events: button and shift flags, then x and y.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars;

[ComVisible(false)]
public delegate void _DBackstageListBoxEvents_MouseDownEventHandler(short Button, short Shift, int x, int y);

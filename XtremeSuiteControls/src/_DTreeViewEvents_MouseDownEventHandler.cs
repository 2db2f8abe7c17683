/*
 * Handler type mirroring MouseDown in _DTreeViewEvents, passing button, shift state and pixel
 * coordinates by value.
 */
namespace XtremeSuiteControls
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComVisible(false)]
  public delegate void _DTreeViewEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}

/*
 * Handler type mirroring KeyPress, with KeyAscii passed by reference.
 */
namespace XtremeSuiteControls
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComVisible(false)]
  public delegate void _DTreeViewEvents_KeyPressEventHandler(ref short KeyAscii);
}

/*
 * Handler type mirroring OLEStartDrag, where the data object and AllowedEffects are both passed by
 * reference.
 */
namespace XtremeSuiteControls
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComVisible(false)]
  public delegate void _DTreeViewEvents_OLEStartDragEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);
}

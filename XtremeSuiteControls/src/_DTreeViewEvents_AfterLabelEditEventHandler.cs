/*
 * Handler type mirroring AfterLabelEdit, with both Cancel and the BSTR NewString passed by
 * reference.
 */
namespace XtremeSuiteControls
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComVisible(false)]
  public delegate void _DTreeViewEvents_AfterLabelEditEventHandler(ref short Cancel, [MarshalAs(UnmanagedType.BStr)] ref string NewString);
}

/*
 * Parameterless handler type mirroring BalloonTipShown, kept hidden from COM.
 */
namespace XtremeSuiteControls
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComVisible(false)]
  public delegate void _DTrayIconEvents_BalloonTipShownEventHandler();
}

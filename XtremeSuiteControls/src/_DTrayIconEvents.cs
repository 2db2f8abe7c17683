/*
 * Declares the dispatch-only event interface through which the tray icon reports balloon-tip,
 * click and mouse-button notifications to .NET code. The runtime supplies every body, and each
 * event is matched to the COM side by its DispId, so renumbering one disconnects that event.
 */
namespace XtremeSuiteControls
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("27D0DF68-077E-414F-BDB7-C07CC582AAA4"), TypeLibType(4096), InterfaceType(2)]
  public interface _DTrayIconEvents
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
    void BalloonTipShown();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
    void BalloonTipClosed();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
    void BalloonTipClicked();
    /// <summary>
    /// -601 and -600 are the standard OLE double-click and click DISPIDs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
    void DblClick();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
    void Click();
    /// <summary>
    /// Button and Shift arrive as 16-bit values; the stdole aliases tag x and y as pixel
    /// coordinates.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
    void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
    void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
  }
}

/*
 * Declares the dispatch interface used to call the tree view control from .NET, covering label
 * editing, counting visible items, hit-testing, drag start, icon sizing and explorer styling. Each
 * call is routed by DispId to the control.
 */
namespace XtremeSuiteControls
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("EE7BD35C-459D-4285-9E64-36C01E3659A4"), TypeLibType(4112), InterfaceType(2)]
  public interface _DTreeView
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
    void StartLabelEdit();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
    int GetVisibleCount();
    /// <summary>
    /// Here the coordinates are floats, unlike the integer pixel values in the mouse events, and
    /// the node comes back as a COM interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
    [return: MarshalAs(UnmanagedType.Interface)]
    TreeViewNode HitTest(float x, float y);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
    void OLEDrag();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
    void SetIconSize(int cx, int cy);
    /// <summary>
    /// -552 is the standard OLE DISPID for an about box.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
    void AboutBox();
    /// <summary>
    /// Both flags are marked [In], so they only travel into the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48)]
    void EnableExplorerStyle([In] bool Enable, [In] bool AutoHideExpandButtons);
  }
}

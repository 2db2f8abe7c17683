/*
 * Declares the dispatch interface used to drive the embedded web browser control. It covers
 * navigation, history, refresh, stopping, command execution and exposing an object to page script.
 * The runtime implements every method through IDispatch, matching each one by its DispId.
 */
namespace XtremeSuiteControls
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, InterfaceType(2), TypeLibType(4112), Guid("F0AE5A41-0B8A-4298-8396-81F0F31326CB")]
  public interface _DWebBrowser
  {
    /// <summary>
    /// URL goes as a BSTR, and the other four arguments are VARIANTs marked Optional, so callers
    /// may leave them out and the runtime passes a missing value in their place.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
    void Navigate([MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.Struct), Optional, In] object Flags, [Optional, MarshalAs(UnmanagedType.Struct), In] object TargetFrameName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PostData, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Headers);
    /// <summary>
    /// CmdID and CmdExecOpt pass through as plain integers, while pvaIn and pvaOut are optional
    /// VARIANTs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
    void ExecWB(int CmdID, int CmdExecOpt, [In, MarshalAs(UnmanagedType.Struct), Optional] object pvaIn, [Optional, In, MarshalAs(UnmanagedType.Struct)] object pvaOut);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
    void GoBack();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
    void GoForward();
    [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void GoHome();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
    void GoSearch();
    /// <summary>
    /// Refresh2 takes an optional VARIANT Level, whereas Refresh at DispId 23 takes no argument.
    /// </summary>
    [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Refresh2([Optional, In, MarshalAs(UnmanagedType.Struct)] object Level);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
    void Stop();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
    void Refresh();
    /// <summary>
    /// External is marshaled as an IDispatch pointer, so the object passed must be reachable
    /// through COM dispatch.
    /// </summary>
    [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetObjectForScripting([MarshalAs(UnmanagedType.IDispatch)] object External);
    /// <summary>
    /// -552 is the standard OLE DISPID for an about box.
    /// </summary>
    [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void AboutBox();
  }
}

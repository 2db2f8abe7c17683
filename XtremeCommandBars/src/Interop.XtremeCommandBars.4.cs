/*
 * Declares seven dispatch-only COM interfaces, the three delegates that match the
 * IKeyBindingsEvents methods, and one IUnknown-based interface, IPrintView. For the dispatch-only
 * interfaces, InterfaceType 2 is InterfaceIsIDispatch and TypeLibType 4096 is FDispatchable, so
 * every call goes through IDispatch::Invoke and the DispId, not the declaration order, selects the
 * member on the COM side. IPrintView binds by vtable slot, so its method order is part of its
 * contract, and its failures surface as exceptions. The collection interfaces replace
 * IEnumerable.GetEnumerator with a DISPID_NEWENUM member whose marshaler turns IEnumVARIANT into
 * IEnumerator. Handles are passed as int, colors as uint, strings as BSTR and loosely typed
 * arguments as VARIANT.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace XtremeCommandBars {
  /// <summary>
  /// Its IID equals the one on DialogBar, which only adds the CoClass mapping, so the two names
  /// reach the same COM interface. DispIds 8, 14 and 17 are reused in IMenuBar with the same
  /// signatures.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.Guid("235113E7-46A4-4F99-83D8-C6D3C2B390FC")]
  [System.Runtime.InteropServices.TypeLibType((short)4096)]
  [System.Runtime.InteropServices.InterfaceType((short)2)]
  public interface IDialogBar
  {
    /// <summary>
    /// dwFlags is an XTPToolBarFlags value; IMenuBar declares the same call under the same DispId
    /// 8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    void EnableDocking(XTPToolBarFlags dwFlags);
    
    /// <summary>
    /// On a dispinterface the DispId alone decides which member runs, so this 14 must stay as it is
    /// even though it is out of order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    void Delete();
    
    /// <summary>
    /// The four arguments are out-only, so nothing is sent in, and all four are filled when the
    /// call returns.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);
    
    /// <summary>
    /// DispId 104 is far from the others here, which doesn't matter because dispatch calls bind by
    /// id, not by position.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(104)]
    void SetSize(
                                                          int cx, 
                                                          int cy);
  }

  /// <summary>
  /// Its IID matches ImageManagerIcons, the type of CommandBarsClass.Icons, and the interface
  /// extends IEnumerable so its images can be enumerated.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceType((short)2)]
  [System.Runtime.InteropServices.Guid("DCDB9842-AE6D-46A8-BC77-CEE7D5CE9ED7")]
  [System.Runtime.InteropServices.TypeLibType((short)4096)]
  public interface IImageManagerIcons : IEnumerable
  {
    /// <summary>
    /// The handle travels as a 32-bit int, with one int Command and an XTPImageState; LoadIcon
    /// takes a BSTR Path in place of the handle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    void AddIcon(
                                        int Handle, 
                                        int Command, 
                                        XTPImageState imageState);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    void LoadIcon(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, 
                                        int Command, 
                                        XTPImageState imageState);
    
    /// <summary>
    /// Unlike the icon calls, Commands is a VARIANT rather than a single int, and Alpha is an extra
    /// bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    void AddBitmap(
                                        int Handle, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In] object Commands, 
                                        XTPImageState imageState, 
                                        bool Alpha);
    
    /// <summary>
    /// Path goes as a BSTR, and Commands is a VARIANT as in AddBitmap, but this call has no Alpha
    /// flag.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(4)]
    void LoadBitmap(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In] object Commands, 
                                        XTPImageState imageState);
    
    /// <summary>
    /// Module is an OLE_HANDLE carried as int and Resource is an int; Commands is again a VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    void LoadBitmapFromResource(
      [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Module, 
                                        int Resource, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In] object Commands, 
                                        XTPImageState imageState);
    
    /// <summary>
    /// Takes the same Module and Resource pair as LoadBitmapFromResource, but with a single int
    /// Command instead of a VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    void LoadIconFromResource(
      [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Module, 
                                        int Resource, 
                                        int Command, 
                                        XTPImageState imageState);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    void RemoveAll();
    
    /// <summary>
    /// Takes a whole ImageManagerIcons collection as an interface pointer rather than one image.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    void AddIcons(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ImageManagerIcons Icons);
    
    /// <summary>
    /// Takes only the int Command that the add and load calls also take.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(10)]
    void RemoveIcon(
                                        int Command);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(12)]
    void RefreshAll();
    
    /// <summary>
    /// Both Command and Width are part of the lookup, and the result is an ImageManagerIcon
    /// interface pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(13)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    ImageManagerIcon GetImage(
                                                          int Command, 
                                                          int Width);
    
    /// <summary>
    /// The new modifier hides IEnumerable.GetEnumerator so that foreach binds to this
    /// DISPID_NEWENUM member; TypeLibFunc 1 is FRestricted, and the marshaler is named by an
    /// assembly-qualified string instead of typeof, so the runtime resolves it by that name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc((short)1)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
    
    /// <summary>
    /// Unlike CommandBarsClass.DoPropExchange, this one takes no StateOptions argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(15)]
    void DoPropExchange(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.InteropServices.In] PropExchange pPX);
  }

  /// <summary>
  /// Dispatch-only, enumerable binding collection that is read through GetEnumerator and
  /// FindShortcut; its events come from IKeyBindingsEvents.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.TypeLibType((short)4096)]
  [System.Runtime.InteropServices.Guid("4BE5CC96-7369-4EAB-9B25-1D5C52916D86")]
  [System.Runtime.InteropServices.InterfaceType((short)2)]
  public interface IKeyBindings : IEnumerable
  {
    /// <summary>
    /// The three ints go in the order fVirt, Key, Command, and BeforeAdd reports the same three
    /// first in that order.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    void Add(
      [System.Runtime.InteropServices.In] int fVirt, 
      [System.Runtime.InteropServices.In] int Key, 
      [System.Runtime.InteropServices.In] int Command);
    
    /// <summary>
    /// Command comes first here and the shortcut text second as a BSTR, the reverse of Add, where
    /// Command is last.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    void AddShortcut(
      [System.Runtime.InteropServices.In] int Command, 
      [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Shortcut);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    void DeleteAll();
    
    /// <summary>
    /// Key is an int and KeyName a BSTR string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    void SetKeyNameText(
                                        int Key, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string KeyName);
    
    /// <summary>
    /// Takes only Command, whereas BeforeRemove reports fVirt and Key as well.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    void Delete(
      int Command);

    /// <summary>
    /// Same hidden DISPID_NEWENUM pattern as IImageManagerIcons, restricted by TypeLibFunc 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc((short)1)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
    
    /// <summary>
    /// Returns a KeyBinding interface pointer for the given Command.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(11)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    KeyBinding FindShortcut(
      [System.Runtime.InteropServices.In] int Command);
  }

  /// <summary>
  /// Source interface that the control calls into; IKeyBindingsEvents_Event refers to it, and each
  /// of its three methods has a delegate below with the same parameters.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceType((short)2)]
  [System.Runtime.InteropServices.Guid("380A7B16-7BE8-42EC-870C-8849F5540F14")]
  [System.Runtime.InteropServices.TypeLibType((short)4096)]
  public interface IKeyBindingsEvents
  {
    /// <summary>
    /// Cancel is a ref VARIANT marked In and Out, so any value a handler stores in it is marshaled
    /// back to the control when the call returns.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    void BeforeTranslate(
                                        int Command, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref object Cancel);
    
    /// <summary>
    /// Same fVirt, Key, Command order as IKeyBindings.Add, followed by the in/out Cancel VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    void BeforeAdd(
      [System.Runtime.InteropServices.In] int fVirt, 
      [System.Runtime.InteropServices.In] int Key, 
      [System.Runtime.InteropServices.In] int Command, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref object Cancel);
    
    /// <summary>
    /// Same parameter list as BeforeAdd, so the two can share handler logic.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(3)]
    void BeforeRemove(
      [System.Runtime.InteropServices.In] int fVirt, 
      [System.Runtime.InteropServices.In] int Key, 
      [System.Runtime.InteropServices.In] int Command, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref object Cancel);
  }

  /// <summary>
  /// Its parameters match IKeyBindingsEvents.BeforeAdd exactly, including the ref Cancel VARIANT;
  /// ComVisible(false) keeps the delegate out of COM.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IKeyBindingsEvents_BeforeAddEventHandler(
    [System.Runtime.InteropServices.In] int fVirt, 
    [System.Runtime.InteropServices.In] int Key, 
    [System.Runtime.InteropServices.In] int Command, 
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref object Cancel);

  /// <summary>
  /// Matches IKeyBindingsEvents.BeforeRemove parameter for parameter.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IKeyBindingsEvents_BeforeRemoveEventHandler(
    [System.Runtime.InteropServices.In] int fVirt, 
    [System.Runtime.InteropServices.In] int Key, 
    [System.Runtime.InteropServices.In] int Command, 
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref object Cancel);

  /// <summary>
  /// Matches IKeyBindingsEvents.BeforeTranslate: one int Command and the ref Cancel VARIANT.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IKeyBindingsEvents_BeforeTranslateEventHandler(
                                        int Command, 
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref object Cancel);

  /// <summary>
  /// Dispatch-only interface that repeats EnableDocking, Delete and GetWindowRect from IDialogBar
  /// under the same DispIds 8, 14 and 17.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.TypeLibType((short)4096)]
  [System.Runtime.InteropServices.Guid("888CBB00-0690-4528-8656-E33E61F39377")]
  [System.Runtime.InteropServices.InterfaceType((short)2)]
  public interface IMenuBar
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    void EnableDocking(XTPToolBarFlags dwFlags);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(14)]
    void Delete();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(17)]
    void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);
    
    /// <summary>
    /// Both size values are ints marked In.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    void SetIconSize(
      [System.Runtime.InteropServices.In] int cx, 
      [System.Runtime.InteropServices.In] int cy);
    
    /// <summary>
    /// Same four optional VARIANT filters as CommandBarsClass.FindControl, but under DispId 11 here
    /// rather than 16.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(11)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    CommandBarControl FindControl(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional] object Type, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional] object Id, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional] object Visible, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional] object Recursive);
    
    /// <summary>
    /// The order is Add then Remove, the reverse of ModifyStyle below; both are the same enum type,
    /// so swapping them compiles and turns an add into a remove.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(18)]
    void SetFlags(
                                        XTPMenuBarFlags Add, 
                                        XTPMenuBarFlags Remove);
    
    /// <summary>
    /// Remove comes first and Add second, both XTPCommandBarStyle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    void ModifyStyle(XTPCommandBarStyle Remove, XTPCommandBarStyle Add);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(31)]
    void RedrawBar();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(32)]
    void RecalcLayout();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(35)]
    void Reset();

    /// <summary>
    /// Id is a plain int, the same type IMenuBarMDIMenus.Add takes as its Id.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(131)]
    void SwitchMDIMenu(
      [System.Runtime.InteropServices.In] int Id);
    
    /// <summary>
    /// The only property here; get and set both go through DispId 4.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    bool Visible { get; set; }
  }

  /// <summary>
  /// Dispatch-only, enumerable collection whose Add returns MenuBarMDIMenu items.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.Guid("444CBB00-0690-4528-8656-E33E61F39377")]
  [System.Runtime.InteropServices.TypeLibType((short)4096)]
  [System.Runtime.InteropServices.InterfaceType((short)2)]
  public interface IMenuBarMDIMenus : IEnumerable
  {
    /// <summary>
    /// Hidden DISPID_NEWENUM enumerator wrapped by the same custom marshaler as the other
    /// collections.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc((short)1)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();
    
    /// <summary>
    /// Caption and Description both go as BSTR strings, and the new entry comes back as a
    /// MenuBarMDIMenu interface pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    MenuBarMDIMenu Add(
      [System.Runtime.InteropServices.In] int Id, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.InteropServices.In] string Caption, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.InteropServices.In] string Description);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(5)]
    void DeleteAll();
  }

  /// <summary>
  /// Dispatch-only drawing interface whose calls take a device context as an OLE_HANDLE carried in
  /// an int.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.Guid("555113E7-46A4-4F99-83D8-C6D3C2B390FC")]
  [System.Runtime.InteropServices.TypeLibType((short)4096)]
  [System.Runtime.InteropServices.InterfaceType((short)2)]
  public interface IPaintManager
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(6)]
    void RefreshMetrics();
    
    /// <summary>
    /// hDC is an OLE_HANDLE carried as int, followed by four int geometry values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(7)]
    void FillWorkspace(
      [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int hDC, 
                                        int x, 
                                        int y, 
                                        int cx, 
                                        int cy);
    
    /// <summary>
    /// The five bools are positional, in the order Selected, Pressed, Enabled, Checked, Popuped, so
    /// a swapped pair still compiles and draws a different state; barType and barPosition come
    /// last.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(8)]
    void DrawRectangle(
      [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int hDC, 
                                        int x, 
                                        int y, 
                                        int cx, 
                                        int cy, 
                                        bool Selected, 
                                        bool Pressed, 
                                        bool Enabled, 
                                        bool Checked, 
                                        bool Popuped, 
                                        XTPBarType barType, 
                                        XTPBarPosition barPosition);
    
    /// <summary>
    /// Takes the same five flags, barType and barPosition in the same order as DrawRectangle,
    /// without the DC and geometry, and returns an OLE_COLOR carried as uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(9)]
    [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint GetRectangleTextColor(
                                                          bool Selected, 
                                                          bool Pressed, 
                                                          bool Enabled, 
                                                          bool Checked, 
                                                          bool Popuped, 
                                                          XTPBarType barType, 
                                                          XTPBarPosition barPosition);
    
    /// <summary>
    /// Module is an OLE_HANDLE carried as int, Path a BSTR, and Width and Height plain ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(16)]
    void LoadFrameIcon(
      [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Module, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, 
                                        int Width, 
                                        int Height);
  }

  /// <summary>
  /// InterfaceType 1 is InterfaceIsIUnknown, so calls bind by vtable slot in declaration order, and
  /// inserting or reordering methods would send every later call to the wrong slot.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.InterfaceType((short)1)]
  [System.Runtime.InteropServices.Guid("AF985B8F-403B-41C9-9729-7C965ECCA543")]
  public interface IPrintView
  {
    /// <summary>
    /// The MethodImpl here has no PreserveSig, so a failing HRESULT is thrown as an exception
    /// instead of being returned.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void PreparePrinting(
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintInfo PrintInfo);
    
    /// <summary>
    /// hDC and hAttribDC are handles carried as int, and the same three-argument list recurs in
    /// EndPrinting, PrepareDC and PrintPage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void BeginPrinting(
      int hDC, 
      int hAttribDC, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintInfo PrintInfo);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void EndPrinting(
      int hDC, 
      int hAttribDC, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintInfo PrintInfo);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void PrepareDC(
      int hDC, 
      int hAttribDC, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintInfo PrintInfo);
    
    /// <summary>
    /// Last vtable slot of the interface, taking the same hDC, hAttribDC and PrintInfo as the three
    /// methods before it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void PrintPage(
      int hDC, 
      int hAttribDC, 
      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PrintInfo PrintInfo);
  }
}

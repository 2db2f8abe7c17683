/*
 * Describes a status bar built from panes, exposed as an IDispatch interface. Panes are created by
 * Id through AddPane, InsertPane or the typed switch, slider and progress variants. They are then
 * configured by position through SetPaneText, SetPaneWidth and SetPaneStyle. FindPane maps an Id
 * back to a pane object, HitTest maps a point to a pane, and foreach walks the panes through the
 * enumerator.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("23745B78-7A0A-447D-9CDC-8F63E7E5AF55"), TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStatusBar : IEnumerable
    {
        /// <summary>
        /// Takes only an Id; the pane's text, width and style are set afterwards through the
        /// index-based setters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        StatusBarPane AddPane(int Id);
        /// <summary>
        /// Index is a pane position, not the Id passed to AddPane, and the text crosses as a BSTR.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPaneText(int Index, [MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void SetPaneWidth(int Index, int Width);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPaneStyle(int Index, XTPStatusPaneStyle Style);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAll();
        /// <summary>
        /// Unlike AddPane, this takes both a position and an Id.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        StatusBarPane InsertPane(int Index, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)][return: MarshalAs(UnmanagedType.Interface)]
        StatusBarPane FindPane(int Id);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        StatusBarPane HitTest(int x, int y);
        /// <summary>
        /// Switch, slider and progress panes each have their own add call that returns a typed pane
        /// object, so callers need no cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)][return: MarshalAs(UnmanagedType.Interface)]
        StatusBarSwitchPane AddSwitchPane(int Id);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        StatusBarSliderPane AddSliderPane(int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)][return: MarshalAs(UnmanagedType.Interface)]
        StatusBarProgressPane AddProgressPane(int Id);
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableCustomization([In] bool Enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void SetAllCaps(bool SetAllCaps);
    }
}

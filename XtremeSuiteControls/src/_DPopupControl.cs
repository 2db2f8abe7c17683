/*
 * Declares the dispatch interface for driving a popup control from .NET: sizing it, adding,
 * reading and removing items, and showing, hiding or closing it. Calls bind through IDispatch by
 * DispId and have no managed body. Item sits at DispId 0 and is declared as the default member, so
 * indexed late-bound access reaches it.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport]
    [Guid("262438B0-034B-4EFA-A7D8-94E409B7F8F1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Item")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPopupControl
    {
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSize(int cx, int cy);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Show();
        /// <summary>
        /// AddItem takes the item rectangle as left, top, right and bottom and returns the new
        /// PopupControlItem; the two colours are optional VARIANTs, so callers may leave them out.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PopupControlItem AddItem(int Left, int Top, int Right, int Bottom, [MarshalAs(UnmanagedType.BStr)] string Caption, [MarshalAs(UnmanagedType.Struct), Optional, In] object BackgroundColor, [MarshalAs(UnmanagedType.Struct), Optional, In] object BorderColor);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAllItems();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close();
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Hide();
        /// <summary>
        /// RemoveItem and Item both pick an item by integer Index.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveItem(int Index);
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PopupControlItem Item(int Index);
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}

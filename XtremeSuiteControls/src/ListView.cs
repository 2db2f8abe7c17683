/*
 * Declares the managed wrapper for a licensed native list view ActiveX control, plus two dispatch
 * interfaces for its column headers. ListViewClass forwards each call to the COM object by DispId.
 * Items are returned as ListViewItem interfaces. A ListViewColumnHeaders collection adds, removes,
 * indexes and enumerates ListViewColumnHeader objects. Every member is bound by DispId, so
 * changing a number breaks the link to the native member.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface. Events arrive through
    /// _DListViewEvents, named in the null-terminated ComSourceInterfaces list.
    /// </summary>
    [Guid("52032A40-3223-4562-A3CF-058BF1F2309D"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XtremeSuiteControls._DListViewEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class ListViewClass : _DListView, ListView, _DListViewEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard about-box ID.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListViewItem GetFirstVisible();
        /// <summary>
        /// Where, Index and fPartial are optional VARIANTs. When a caller omits one, the COM
        /// "missing" value is sent for it.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListViewItem FindItem([MarshalAs(UnmanagedType.BStr)] string sz, [MarshalAs(UnmanagedType.Struct), Optional, In] object Where, [MarshalAs(UnmanagedType.Struct), Optional, In] object Index, [MarshalAs(UnmanagedType.Struct), Optional, In] object fPartial);
        /// <summary>
        /// Passes the two sizes as ints.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetIconSize(int cx, int cy);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(62)]
        public virtual extern void OLEDrag();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
        public virtual extern void StartLabelEdit();
        /// <summary>
        /// The coordinates are passed as floats, and the item under them comes back as a
        /// ListViewItem interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListViewItem HitTest(float x, float y);
        /// <summary>
        /// The int argument is passed and the int result returned without any managed processing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        public virtual extern int GetNextSelectedItem(int FirstItem);
        /// <summary>
        /// Enable is marshalled as a boolean input argument.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableExplorerStyle([In] bool Enable);
    }

    /// <summary>
    /// The interface is IDispatch-only, so calls go through Invoke by DispId rather than vtable
    /// order, and member order here does not matter. DefaultMember("Text") together with DispId 0
    /// makes Text the default value property.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Text"), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("22440FEB-83CC-4CE9-8BB2-5F6096234B83")]
    public interface ListViewColumnHeader
    {
        /// <summary>
        /// The four edges come back through out parameters, so the caller needs four int variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        
        /// <summary>
        /// SubItemIndex is read-only: only a getter is declared.
        /// </summary>
        [DispId(7)]
        int SubItemIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; }
        
        /// <summary>
        /// DispId 0 is the standard value ID, so late-bound callers reading the header object
        /// itself get Text.
        /// </summary>
        [DispId(0)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] set; }
        
        /// <summary>
        /// Tag is a VARIANT, so any boxed value can be kept on the header.
        /// </summary>
        [DispId(1)]
        object Tag { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] set; }
        
        /// <summary>
        /// The alignment crosses as the integer value of ListViewColumnAlignment.
        /// </summary>
        [DispId(2)]
        ListViewColumnAlignment Alignment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] set; }
        
        [DispId(3)]
        int Width { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] set; }
        
        
        [DispId(4)]
        int Icon { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] set; }
        
        [DispId(5)]
        int Position { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        
        /// <summary>
        /// Index has only a getter, unlike Position, which can be set.
        /// </summary>
        [DispId(6)]
        int Index { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        
        [DispId(20)]
        string Key { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] set; }
        
        [DispId(21)]
        bool Resizable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] set; }
        
    }

    /// <summary>
    /// The collection is dispatch-only, and its enumerator and indexer follow the standard COM
    /// collection DispIds, -4 and 0.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("B0C5262F-4DC4-4554-B25D-91F70D36B82C")]
    public interface ListViewColumnHeaders : IEnumerable
    {
        [DispId(0x1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1)] get; }

        /// <summary>
        /// All six arguments are optional VARIANTs. Omitted ones go to the native side as
        /// "missing", and the new header is returned as an interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2)]
        ListViewColumnHeader Add([MarshalAs(UnmanagedType.Struct), In, Optional] object Index, [MarshalAs(UnmanagedType.Struct), In, Optional] object Key, [MarshalAs(UnmanagedType.Struct), In, Optional] object Text, [MarshalAs(UnmanagedType.Struct), In, Optional] object Width, [MarshalAs(UnmanagedType.Struct), In, Optional] object Alignment, [MarshalAs(UnmanagedType.Struct), In, Optional] object Icon);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3)]
        void Clear();
        /// <summary>
        /// The custom marshaler wraps the native IEnumVARIANT as an IEnumerator, which is what
        /// foreach uses. TypeLibFunc 1 marks the member restricted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Index is a VARIANT, so the call accepts whatever boxed value the native collection
        /// resolves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId 0 makes this the default member, so the indexer maps to the COM Item-style
        /// lookup. The VARIANT index is passed through unchanged.
        /// </summary>
        [DispId(0)]
        ListViewColumnHeader this[[MarshalAs(UnmanagedType.Struct)] object Index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; }

    }
}

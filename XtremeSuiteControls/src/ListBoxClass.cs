/*
 * Declares the managed wrapper for a licensed native list box ActiveX control. Calls reach the COM
 * object by DispId, with no managed body. Per-item values are read and written through get_/set_
 * method pairs that take an item index. Events are raised through _DListBoxEvents.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate, FLicensed and FControl mark a creatable ActiveX control that needs a license
    /// before it can be created.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DListBoxEvents\0\0"), Guid("E6E0D918-E907-41BC-90D8-382DA8029428")]
    [ComImport]
    public class ListBoxClass : _DListBox, ListBox, _DListBoxEvents_Event
    {
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// The search text crosses as a BSTR. IndexStart and Exact are passed as given, and the int
        /// result comes back unchanged.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindItem(int IndexStart, [MarshalAs(UnmanagedType.BStr)] string String, bool Exact);
        /// <summary>
        /// DispId -552 is the standard about-box ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The coordinates are passed as single-precision floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(63)]
        public virtual extern int HitTest(float x, float y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(62)]
        public virtual extern void OLEDrag();
        /// <summary>
        /// Index and Data are optional VARIANTs. A caller that omits them sends the COM "missing"
        /// value, so the native side applies its own defaults.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object Index, [MarshalAs(UnmanagedType.Struct), Optional, In] object Data);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveItem(int Index);

        /// <summary>
        /// C# has no named indexed properties, so each indexed property is exposed as a SpecialName
        /// get_/set_ pair. Both halves share one DispId, and COM tells them apart by property-get
        /// versus property-put.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Selected(int Index);
        /// <summary>
        /// p1 is the new value, sent as the property-put argument for the item at Index.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Selected(int Index, bool p1);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Checked(int Index);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Checked(int Index, bool p1);
        /// <summary>
        /// The text comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MarkupList(int Index);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_MarkupList(int Index, [MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// The item data is returned as a VARIANT, so the caller gets a boxed object and must cast
        /// it.
        /// </summary>
        [SpecialName, DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ItemData(int Index);
        /// <summary>
        /// The setter takes a VARIANT, so any boxed value can be stored against the item.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ItemData(int Index, [MarshalAs(UnmanagedType.Struct), In] object p1);
    }
}

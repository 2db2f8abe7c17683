/*
 * Proxy for a COM combo-box control whose list is managed through late-bound calls. AddItem
 * inserts text with an optional position and attached data. RemoveItem and Clear take entries out,
 * and FindItem searches from a start index. ItemData and MarkupList are per-item indexed
 * properties. Object arguments travel as VARIANTs and strings as BSTRs, and each call is forwarded
 * to the COM object.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, ComSourceInterfaces(typeof(_DComboBoxEvents)), Guid("B5B6BD83-DAD6-4F25-BCE8-6231BDA755D0"), TypeLibType(38), ClassInterface(ClassInterfaceType.None)]
    public class ComboBoxClass : _DComboBox, ComboBox, _DComboBoxEvents_Event
    {
        /// <summary>
        /// UnmanagedType.Struct sends an object as a VARIANT, so Index and Data take any automation
        /// value and, being Optional, may be left out by callers.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object Index, [MarshalAs(UnmanagedType.Struct), Optional, In] object Data);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// 0x10 is dispatch ID 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void RemoveItem(int Index);

        /// <summary>
        /// get_ItemData and set_ItemData share dispatch ID 20 and form one indexed property: the
        /// getter returns the VARIANT stored for the item at Index, the setter stores p1 there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ItemData(int Index);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void set_ItemData(int Index, [In, MarshalAs(UnmanagedType.Struct)] object p1);
        /// <summary>
        /// 0x15 is dispatch ID 21; IndexStart, the search text and Exact go unchanged to the
        /// control, which returns the found index as an int.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FindItem(int IndexStart, [MarshalAs(UnmanagedType.BStr)] string String, bool Exact);
        /// <summary>
        /// As with ItemData, get_ and set_MarkupList share dispatch ID 28 and form one per-item
        /// string property passed as a BSTR.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MarkupList(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(28)]
        public virtual extern void set_MarkupList(int Index, [MarshalAs(UnmanagedType.BStr)] string p1);
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();
    }
}

/*
 * Wraps a COM tab toolbar object and exposes its events and its enumeration to .NET.
 * ComSourceInterfaces names ITabToolBarEvents, so handlers added through ITabToolBarEvents_Event
 * are hooked to the component's connection point. Every member is an extern call that the runtime
 * forwards by DispId. GetEnumerator converts the component's COM enumerator into an IEnumerator,
 * so foreach works over the toolbar object.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("ABB1E32A-73F4-4849-A08C-8A64228AA2E3"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XtremeCommandBars.ITabToolBarEvents\0\0"), ComImport]
    public class TabToolBarClass : ITabToolBar, TabToolBar, ITabToolBarEvents_Event, IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void EnableDocking(XTPToolBarFlags dwFlags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// All four parameters are optional VARIANTs. A C# caller may omit any of them, and the
        /// runtime then passes Type.Missing, which COM receives as a missing parameter. The
        /// component decides how Type, Id, Visible and Recursive combine.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl FindControl([In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);
        /// <summary>
        /// SetFlags takes Add first and Remove second, while ModifyStyle below takes Remove first
        /// and Add second. Passing either pair in the wrong order adds what was meant to be
        /// removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void SetFlags(XTPMenuBarFlags Add, XTPMenuBarFlags Remove);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void ModifyStyle(XTPCommandBarStyle Remove, XTPCommandBarStyle Add);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern void RedrawBar();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern void RecalcLayout();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        public virtual extern void Reset();
        /// <summary>
        /// Index travels as an int and Category as a BSTR. The TabControlItem comes back as a COM
        /// interface pointer wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem InsertCategory(int Index, [MarshalAs(UnmanagedType.BStr)] string Category);
        /// <summary>
        /// DispId -4 is the standard COM DISPID_NEWENUM, and TypeLibFunc 1 is FRestricted, which
        /// hides the member from type-library browsers. The custom marshaler turns the component's
        /// IEnumVARIANT into an IEnumerator, which is what makes IEnumerable and foreach work.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Takes an int Index, the same kind of position that InsertCategory takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)]
        public virtual extern void RemoveCategory(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        public virtual extern void UpdateTabs();
    }
}

/*
 * Binds a COM class for a ribbon group whose members are all extern. Calling new on this class
 * asks COM to create the object identified by the class Guid, and each method forwards to the
 * matching member of the object's COM interface. ClassInterface None stops the runtime from
 * generating a class interface of its own, so callers reach the members through IRibbonGroup,
 * RibbonGroup or IEnumerable.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
    [ComImport]
    [Guid("A771E32A-73F4-4849-A08C-8A64228AA2E3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RibbonGroupClass : IRibbonGroup, RibbonGroup, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the group's items. TypeLibFunc 1
        /// marks the member as restricted in the type library.
        /// </summary>
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"
        )]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Type, Id and Caption are required arguments. Before and Temporary are optional VARIANTs
        /// that C# lets the caller omit. The result is returned typed as the general
        /// CommandBarControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Add([In] XTPControlType Type, [In] int Id, [In][MarshalAs(UnmanagedType.BStr)] string Caption, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Before, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Temporary);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void DeleteAll();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void DeleteAt(int Index);

        /// <summary>
        /// AddControl inserts an existing control object instead of building one from Type, Id and
        /// Caption as Add does. Before is the same kind of optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(108)]
        public virtual extern void AddControl([In][MarshalAs(UnmanagedType.Interface)] CommandBarControl Control, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Before);

        /// <summary>
        /// The rectangle comes back through four out integers, in the same order of parameters as
        /// RibbonBarSystemButton.GetRect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(110)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
    }
}

/*
 * Declares the coclass for a collection of command-bar controls; creating it with new asks COM for
 * the object registered under this Guid. Controls enter the collection in two ways: by type, id
 * and caption through Add, or as an existing control through AddControl. They are looked up with
 * Find and cleared with DeleteAll. A foreach over the collection calls GetEnumerator, whose COM
 * enumerator is converted by the custom marshaler named on it.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("803455AF-3543-4D3E-88F9-4F8822200142"), ComImport]
    public class CommandBarControlsClass : ICommandBarControls, CommandBarControls, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the standard COM id for handing out an enumerator. The
        /// EnumeratorToEnumVariantMarshaler wraps the returned IEnumVARIANT so each item arrives as
        /// a managed object. TypeLibFunc(1) is FRestricted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(1)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Type, Id and Caption are required. Before and Temporary are optional VARIANTs that may
        /// be omitted from C#.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern CommandBarControl Add([In] XTPControlType Type, [In] int Id, [MarshalAs(UnmanagedType.BStr), In] string Caption, [MarshalAs(UnmanagedType.Struct), In, Optional] object Before, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Temporary);
        /// <summary>
        /// All four criteria are optional VARIANTs, so here Type and Id are not typed as
        /// XTPControlType and int the way they are in Add.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern CommandBarControl Find([MarshalAs(UnmanagedType.Struct), In, Optional] object Type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Id, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Visible, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Recursive);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAll();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CreateOriginalControls();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddControl([MarshalAs(UnmanagedType.Interface), In] CommandBarControl Control, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
    }
}

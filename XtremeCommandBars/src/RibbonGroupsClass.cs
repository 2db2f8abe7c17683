/*
 * Binds a COM class for the ribbon's group collection, created from its class Guid when new is
 * called. Each extern member forwards to the COM object's collection interface. Groups are built
 * with AddGroup or InsertGroup, which return RibbonGroup objects, and taken out with RemoveGroup
 * or RemoveAll.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
    [Guid("A111E32A-73F4-4849-A08C-8A64228AA2E3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RibbonGroupsClass : IRibbonGroups, RibbonGroups, IEnumerable
    {
        /// <summary>
        /// InsertGroup differs from AddGroup only by the leading Index, which places the group at a
        /// chosen position instead of appending it. Caption and Id follow in the same order in both
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RibbonGroup InsertGroup(int Index, [MarshalAs(UnmanagedType.BStr)] string Caption, int Id);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The marshaler turns the returned IEnumVARIANT
        /// into an IEnumerator, so foreach yields the groups.
        /// </summary>
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RibbonGroup AddGroup([MarshalAs(UnmanagedType.BStr)] string Caption, int Id);

        /// <summary>
        /// RemoveGroup takes a position, not an Id, so a caller holding only an Id must first find
        /// that group's position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(103)]
        public virtual extern void RemoveGroup(int Index);

        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
    }
}

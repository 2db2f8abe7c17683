/*
 * Describes a collection of ribbon groups as an IDispatch interface. Groups are appended with
 * AddGroup or placed with InsertGroup, each carrying a caption and an Id. They are removed one at
 * a time by position or all together, and walked with foreach through the DISPID_NEWENUM
 * enumerator.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1000), Guid("A11113E7-46A4-4F99-83D8-C6D3C2B390FC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRibbonGroups : IEnumerable
    {
        /// <summary>
        /// Index places the new group, while Id is the identifier stored with it; AddGroup takes
        /// the same caption and Id but no position.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        RibbonGroup InsertGroup(int Index, [MarshalAs(UnmanagedType.BStr)] string Caption, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        RibbonGroup AddGroup([MarshalAs(UnmanagedType.BStr)] string Caption, int Id);
        /// <summary>
        /// Takes a position, so the Id given when the group was created cannot be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x67)]
        void RemoveGroup(int Index);
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}

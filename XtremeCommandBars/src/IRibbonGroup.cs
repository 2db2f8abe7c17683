/*
 * Describes a ribbon group as an IDispatch container of command bar controls. Controls are either
 * built in place by Add from a type, Id and caption, or attached as existing objects by
 * AddControl. They can be removed by position or all at once and walked with foreach, and GetRect
 * reports the group's bounds through four out integers.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A77113E7-46A4-4F99-83D8-C6D3C2B390FC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface IRibbonGroup : IEnumerable
    {
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Type, Id and Caption must always be supplied; Before and Temporary are optional VARIANTs
        /// that may be left out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        CommandBarControl Add([In] XTPControlType Type, [In] int Id, [In, MarshalAs(UnmanagedType.BStr)] string Caption, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [MarshalAs(UnmanagedType.Struct), In, Optional] object Temporary);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeleteAll();
        /// <summary>
        /// Removes by position in the group, not by the control Id given to Add.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeleteAt(int Index);
        /// <summary>
        /// Takes a control object that already exists instead of building one from a type and Id as
        /// Add does; Before is an optional VARIANT, as in Add.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddControl([In, MarshalAs(UnmanagedType.Interface)] CommandBarControl Control, [MarshalAs(UnmanagedType.Struct), In, Optional] object Before);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
    }
}

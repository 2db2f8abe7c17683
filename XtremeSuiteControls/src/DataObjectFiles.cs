/*
 * Read-only, late-bound collection of strings. Count gives its size, and the default indexer
 * returns one entry. DISPID -4 returns the COM enumerator, which the custom marshaler turns into a
 * .NET IEnumerator so foreach walks the entries.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, InterfaceType(2), TypeLibType(0x1000), Guid("079F716D-EDF2-405C-89DF-C1E1E2F36A9A")]
    public interface DataObjectFiles : IEnumerable
    {
        /// <summary>
        /// Dispatch ID 0 makes the indexer the collection's default member, so automation clients
        /// can index the object directly.
        /// </summary>
        [DispId(0)]
        string this[int Index] { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0)] get; }
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)] get; }
        /// <summary>
        /// -4 is DISPID_NEWENUM and TypeLibFunc 0x1 is FRestricted; `new` redeclares
        /// IEnumerable.GetEnumerator so this version, with EnumeratorToEnumVariantMarshaler
        /// adapting IEnumVARIANT to IEnumerator, is the one bound.
        /// </summary>
        [TypeLibFunc((short)0x1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}

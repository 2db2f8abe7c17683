/*
 * Exposes the control's collection of list view items as a dispatch interface. Count, Add, Remove
 * and Clear inspect or change the set, the default indexer looks up one item, and GetEnumerator
 * lets C# foreach walk it. Each call is routed to the COM object by its DispId. Items come back as
 * ListViewItem interface wrappers.
 */
namespace XtremeSuiteControls
{
    // MIDL_INTERFACE("23A6DD97-CAA9-471B-967C-CA37C9F66B51")
    [System.Runtime.InteropServices.Guid("23A6DD97-CAA9-471B-967C-CA37C9F66B51")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ListViewItems : System.Collections.IEnumerable
    {
        /// <summary>
        /// Count has only a getter and is fetched from the control on every read; nothing is cached
        /// on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1)]
            get;
        }

        /// <summary>
        /// All four arguments are optional VARIANTs. C# callers may leave any of them out, and the
        /// runtime then passes Type.Missing, which COM receives as a missing-argument marker. For
        /// example, Add(Text: "Row") sends Index, Key and Icon as missing. The new item is returned
        /// as a ListViewItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ListViewItem Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Icon);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Clear();

        /// <summary>
        /// Index is a VARIANT, so a number or a string can reach the control; which forms it
        /// accepts, and what happens for an entry it cannot find, are decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId 0 makes this indexer the collection's default member, so late-bound code can
        /// write Items(x). It has only a getter, and its argument is a VARIANT, like Remove's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        ListViewItem this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The control returns an IEnumVARIANT, which the
        /// custom marshaler wraps as an IEnumerator so foreach works, and FRestricted hides the
        /// member from late-bound browsing. The new modifier hides IEnumerable.GetEnumerator, so
        /// this marshaled version is the one found on this type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}

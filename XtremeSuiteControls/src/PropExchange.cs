/*
 * Dispatch-only COM interface whose members are all invoked through IDispatch by their dispatch
 * ids. The three CreateAs methods each take a bool flag and a BSTR and answer with a bool.
 * GetSection hands back another PropExchange, so sections nest by chaining calls. ExchangeString
 * and ExchangeInt pass the value by reference, next to a separate default value, so the COM object
 * can both read it and replace it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A56F6C0F-BCC7-48A0-B69E-6DD726B9B309"), TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("Value")]
    public interface PropExchange
    {
        /// <summary>
        /// Dispatch id 0 is the standard default-member id and matches DefaultMember("Value"), so
        /// late-bound callers can read or assign the object itself without naming Value.
        /// </summary>
        [DispId(0)]
        object Value {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            set;
        }

        [DispId(11)]
        string Encoding {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            set;
        }

        /// <summary>
        /// The Section and Path strings in these methods cross as BSTRs, as their MarshalAs
        /// attributes state, and the bool result comes back as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool CreateAsXML(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Section);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool CreateAsRegistry(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Section);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool CreateAsBinaryFile(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Path);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr)] string Path);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SaveToFile([MarshalAs(UnmanagedType.BStr)] string Path);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PropExchange GetSection([MarshalAs(UnmanagedType.BStr)] string Section);

        /// <summary>
        /// Value is a ref BSTR: the caller's string goes in, and whatever the COM object leaves
        /// there comes back and replaces the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void ExchangeString([MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] ref string Value, [MarshalAs(UnmanagedType.BStr)] string DefaultValue);

        /// <summary>
        /// Same in-and-out contract as ExchangeString, for a 32-bit integer passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void ExchangeInt([MarshalAs(UnmanagedType.BStr)] string PropName, ref int Value, int DefaultValue);

        [DispId(12)]
        bool Loading {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
        }

        [DispId(13)]
        bool Valid {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(13)]
            get;
        }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void EmptySection();
    }
}

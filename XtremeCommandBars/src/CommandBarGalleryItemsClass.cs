/*
 * Wraps a COM collection of gallery items for .NET, with every extern member forwarded by the
 * runtime to the COM object created from the class GUID. The add methods take captions as BSTRs
 * and return each new entry as a CommandBarGalleryItem wrapper. GetEnumerator adapts the COM
 * enumerator so that the IEnumerable implementation, and with it foreach, works over the items.
 * Events raised by the COM object reach .NET handlers through the
 * ICommandBarGalleryItemsEvents_Event interface.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComSourceInterfaces names ICommandBarGalleryItemsEvents as the outgoing event interface; the
    /// list is null-separated and closed by a double null. Adding a handler through
    /// ICommandBarGalleryItemsEvents_Event connects to the COM connection point for that interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfaces("XtremeCommandBars.ICommandBarGalleryItemsEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("ADCCDA0A-BB71-4F79-9A7A-11ED146C387C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CommandBarGalleryItemsClass : ICommandBarGalleryItems, CommandBarGalleryItems, ICommandBarGalleryItemsEvents_Event, IEnumerable
    {
        /// <summary>
        /// Caption is marshaled as a BSTR and Id passes by value as a 32-bit integer; the new entry
        /// returns as a COM interface wrapped for .NET.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern CommandBarGalleryItem AddItem(int Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);

        /// <summary>
        /// Takes only a caption, with no Id, yet returns the same CommandBarGalleryItem type as
        /// AddItem.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern CommandBarGalleryItem AddLabel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern CommandBarGalleryItem AddSeparator();

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach run over the collection.
        /// FRestricted hides the member from type-library browsers and scripting clients.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern IEnumerator GetEnumerator();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void DeleteAll();

        /// <summary>
        /// Index passes by value as a 32-bit integer; which indexes are accepted is decided by the
        /// COM component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void DeleteAt(int Index);
    }
}

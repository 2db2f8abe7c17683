/*
 * Manages the items of a gallery over IDispatch. AddItem, AddLabel and AddSeparator each create an
 * entry and return it as a CommandBarGalleryItem. DeleteAt removes an entry by position and
 * DeleteAll clears every entry. GetEnumerator lets foreach visit the entries through
 * EnumeratorToEnumVariantMarshaler.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("ADC28A35-789A-40D9-B564-7577DA549319")]
    [ComImport]
    public interface ICommandBarGalleryItems : IEnumerable
    {
        /// <summary>
        /// Caption is marshalled as a BSTR, while Id goes across unchanged as an int.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarGalleryItem AddItem(int Id, [MarshalAs(UnmanagedType.BStr)] string Caption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarGalleryItem AddLabel([MarshalAs(UnmanagedType.BStr)] string Caption);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarGalleryItem AddSeparator();
        /// <summary>
        /// DispId -4 together with the custom marshaler is what lets foreach work on this
        /// collection. The new keyword replaces the IEnumerable member.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void DeleteAll();
        /// <summary>
        /// Index is a plain int that is not checked on the managed side, so its base and its valid
        /// range are set by the component.
        /// </summary>
        [PreserveSig, DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAt(int Index);
    }
}

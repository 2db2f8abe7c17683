/*
 * Holds the context menus of a command bars object behind a COM dispatch interface. Add creates a
 * bar from an id and a caption and returns it, and Find looks a bar up by id. AddPopup inserts an
 * object that already exists, and DeleteAll clears the set. GetEnumerator lets foreach visit each
 * bar through EnumeratorToEnumVariantMarshaler.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [Guid("777CBB00-0690-4528-8656-E33E61F39377"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ICommandBarsContextMenus : IEnumerable
    {
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBar Add([In] int Id, [In, MarshalAs(UnmanagedType.BStr)] string Caption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBar Find([In] int Id);
        [DispId(5), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAll();
        /// <summary>
        /// PopupBar is typed as object and marshalled as an IDispatch pointer, so any dispatch
        /// object can be passed. Whether the component accepts it is up to the component.
        /// </summary>
        [DispId(6), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddPopup([MarshalAs(UnmanagedType.IDispatch)] object PopupBar);
    }
}

/*
 * Exposes the controls of a command bar as a COM dispatch collection that managed code can walk
 * with foreach. GetEnumerator, under DispId -4, has its result turned into a .NET IEnumerator by
 * EnumeratorToEnumVariantMarshaler, and the new keyword hides the inherited IEnumerable member so
 * that this converted enumerator is the one used. Add builds a control from a type, an id and a
 * caption. AddControl inserts a control that already exists. Both methods take an optional Before
 * position.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("D87BCC77-27BF-4CB1-9ABF-1788D9835223"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ICommandBarControls : IEnumerable
    {
        /// <summary>
        /// FRestricted marks the member as restricted in the type library. Managed code still
        /// reaches it through foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), PreserveSig, TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Add([In] XTPControlType Type, [In] int Id, [In, MarshalAs(UnmanagedType.BStr)] string Caption, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Temporary);
        /// <summary>
        /// Type, Id, Visible and Recursive are all Optional VARIANTs, so any of them may be left
        /// out. Which combination is used for matching is decided inside the component.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Find([In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void DeleteAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), PreserveSig]
        void CreateOriginalControls();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void AddControl([In, MarshalAs(UnmanagedType.Interface)] CommandBarControl Control, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
    }
}

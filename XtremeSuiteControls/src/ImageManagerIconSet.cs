/*
 * Describes a set of images with its own Id. Count tells how many it holds, GetImage picks one by
 * width, and foreach walks them through GetEnumerator.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [Guid("567B9842-AE6D-46A8-BC77-CEE7D5CE9ED7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ImageManagerIconSet : IEnumerable
    {
        [DispId(1)]
        int Id { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        int Count { [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Takes only a width, unlike IImageManagerIcons.GetImage, which also needs a command ID.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageManagerIcon GetImage(int Width);
        /// <summary>
        /// Bound to the standard new-enum ID -4. The custom marshaler converts it from
        /// IEnumVARIANT, as in IImageManagerIcons.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
    }
}

/*
 * Describes one image held by an image manager. It offers read-only facts about the image: its ID,
 * size, whether it is scaled or has alpha, and its handle. It can also draw the image into a
 * device context, make a picture object for a given state, or return an ImageManagerIcon for
 * another width. Every member is bound by a dispatch ID from 1 to 9.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("1CDB9842-AE6D-46A8-BC77-CEE7D5CE9ED7")]
    [ComImport]
    public interface ImageManagerIcon
    {
        [DispId(1)]
        int Id { [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int Width { [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        int Height { [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        bool Scaled { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)]
        bool Alpha { [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Handle is an OLE_HANDLE carried in a 32-bit int.
        /// </summary>
        [ComAliasName("stdole.OLE_HANDLE"), DispId(6)]
        int Handle { [return: ComAliasName("stdole.OLE_HANDLE")] [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// hDC is a device-context handle passed as a 32-bit OLE_HANDLE. x and y place the image,
        /// cx and cy give the drawn size, and state picks the image state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void Draw([ComAliasName("stdole.OLE_HANDLE")] int hDC, int x, int y, int cx, int cy, XTPImageState state);
        /// <summary>
        /// Returns a plain IDispatch object rather than a typed interface, so callers cast or
        /// late-bind the result.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreatePicture(XTPImageState state);
        /// <summary>
        /// Takes a target width and returns another ImageManagerIcon, leaving this one as it is.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageManagerIcon Scale(int Width);
    }
}

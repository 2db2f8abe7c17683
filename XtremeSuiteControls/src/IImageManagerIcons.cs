/*
 * Describes a dispatch collection of images keyed by command ID and image state. Images enter from
 * an icon handle, a file path or a module resource, from bitmaps that take a Commands VARIANT, or
 * copied from another collection. GetImage looks one up by command and width. RemoveIcon,
 * RemoveAll and RefreshAll manage the set. Enumeration uses the standard new-enum dispatch ID, so
 * foreach works on it from .NET.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [Guid("DCDB9842-AE6D-46A8-BC77-CEE7D5CE9ED7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IImageManagerIcons : IEnumerable
    {
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddIcon(int Handle, int Command, XTPImageState imageState);
        /// <summary>
        /// Copies in images from another ImageManagerIcons collection rather than from a handle,
        /// file or resource.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddIcons([MarshalAs(UnmanagedType.Interface)] ImageManagerIcons Icons);
        /// <summary>
        /// AddIcon takes a single int command, but Commands here is marshaled as a VARIANT, so an
        /// array of IDs can be passed. Alpha is a plain bool.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddBitmap(int Handle, [MarshalAs(UnmanagedType.Struct), In] object Commands, XTPImageState imageState, bool Alpha);
        /// <summary>
        /// DispId -4 is the standard new-enum ID. The EnumeratorToEnumVariantMarshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator so foreach can walk the collection.
        /// </summary>
        [TypeLibFunc(1), DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Selects by both command ID and width, and returns the ImageManagerIcon interface
        /// declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ImageManagerIcon GetImage(int Command, int Width);
        /// <summary>
        /// Takes a PropExchange object, the type that
        /// ISuiteControlsGlobalSettings.CreatePropExchange returns.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoPropExchange([In, MarshalAs(UnmanagedType.Interface)] PropExchange pPX);
        /// <summary>
        /// Module is an OLE_HANDLE carried in a 32-bit int. Resource names the entry within it, and
        /// Command and imageState key the loaded icon.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadIconFromResource([ComAliasName("stdole.OLE_HANDLE")] int Module, int Resource, int Command, XTPImageState imageState);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAll();
        /// <summary>
        /// Like AddBitmap, this takes Commands as a VARIANT, but it reads the bitmap from a module
        /// resource instead of a handle.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadBitmapFromResource([ComAliasName("stdole.OLE_HANDLE")] int Module, int Resource, [MarshalAs(UnmanagedType.Struct), In] object Commands, XTPImageState imageState);
        /// <summary>
        /// Path is a BSTR file path, and Commands is a VARIANT as in the other bitmap loaders.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadBitmap([MarshalAs(UnmanagedType.BStr)] string Path, [MarshalAs(UnmanagedType.Struct), In] object Commands, XTPImageState imageState);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadIcon([MarshalAs(UnmanagedType.BStr)] string Path, int Command, XTPImageState imageState);
        /// <summary>
        /// Removes by command ID alone, with no image state or width argument.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveIcon(int Command);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshAll();
    }
}

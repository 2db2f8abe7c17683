/*
 * Declares the managed wrapper for a native COM icon collection. Creating the class creates the
 * COM object registered under its GUID. Each extern member has no managed body: the runtime
 * forwards the call to that object. Icons are added from handles, files, resources or another
 * collection, removed, looked up through GetImage, and walked with foreach. Each DispId has to
 * match the native type library, because that number names the member on the COM side.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// through the listed interfaces. ComImport with this GUID makes `new` create the registered
    /// COM class.
    /// </summary>
    [Guid("1232C4DB-8C00-4F05-AF87-9F05BCB55475")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ImageManagerIconsClass : IImageManagerIcons, ImageManagerIcons, IEnumerable
    {
        /// <summary>
        /// The handle crosses as a plain 32-bit int, and imageState carries one of the
        /// XTPImageState values as its integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void AddIcon(int Handle, int Command, XTPImageState imageState);
        /// <summary>
        /// Commands is marshalled as a VARIANT (UnmanagedType.Struct), so a boxed number or a
        /// managed array can be passed through the same parameter. Alpha is passed as a boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void AddBitmap(int Handle, [MarshalAs(UnmanagedType.Struct), In] object Commands, XTPImageState imageState, bool Alpha);
        /// <summary>
        /// Takes another collection through its COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void AddIcons([MarshalAs(UnmanagedType.Interface)] ImageManagerIcons Icons);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID, and TypeLibFunc 1 marks the member
        /// restricted. The custom marshaler turns the returned IEnumVARIANT into an IEnumerator,
        /// which is what lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoPropExchange([MarshalAs(UnmanagedType.Interface), In] PropExchange pPX);
        /// <summary>
        /// Path crosses as a BSTR, and Commands is a VARIANT, as in AddBitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void LoadBitmap([MarshalAs(UnmanagedType.BStr)] string Path, [MarshalAs(UnmanagedType.Struct), In] object Commands, XTPImageState imageState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void LoadIcon([MarshalAs(UnmanagedType.BStr)] string Path, int Command, XTPImageState imageState);
        /// <summary>
        /// Module is typed as an OLE_HANDLE in the type library and is carried here as a 32-bit
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void LoadBitmapFromResource([ComAliasName("stdole.OLE_HANDLE")] int Module, int Resource, [MarshalAs(UnmanagedType.Struct), In] object Commands, XTPImageState imageState);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadIconFromResource([ComAliasName("stdole.OLE_HANDLE")] int Module, int Resource, int Command, XTPImageState imageState);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void RefreshAll();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveIcon(int Command);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The returned pointer is wrapped as an ImageManagerIcon interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ImageManagerIcon GetImage(int Command, int Width);
    }
}

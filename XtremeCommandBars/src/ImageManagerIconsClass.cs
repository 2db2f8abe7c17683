/*
 * Exposes a COM image collection to .NET. The class holds no managed logic: every method is an
 * extern runtime call that the interop layer forwards to the COM object registered under the class
 * Guid. Most methods pair an image source (a Handle, a Path or a Module/Resource pair) with an
 * integer Command or a Commands VARIANT and an XTPImageState. RemoveIcon and GetImage then take
 * the same Command form, and GetEnumerator lets foreach walk the stored entries.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	/// <summary>
	/// Because of ComImport with ClassInterfaceType.None, `new` creates the COM coclass identified
	/// by the Guid, and every member is reached through the implemented interfaces; changing the
	/// Guid points the wrapper at a different component.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1232C4DB-8C00-4F05-AF87-9F05BCB55475")]
	[ComImport]
	public class ImageManagerIconsClass : ImageManagerIcons, IImageManagerIcons, IEnumerable
	{
		/// <summary>
		/// Signatures and DispIds have to agree with the COM definition of IImageManagerIcons. The
		/// extern has no managed body, so nothing here checks Handle or Command before they reach
		/// the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void AddIcon([In] int Handle, [In] int Command, [MarshalAs(UnmanagedType.I4)] [In] [ComAliasName("XtremeCommandBars.XTPImageState")] XTPImageState imageState);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void LoadIcon([MarshalAs(UnmanagedType.BStr)] [In] string Path, [In] int Command, [MarshalAs(UnmanagedType.I4)] [In] [ComAliasName("XtremeCommandBars.XTPImageState")] XTPImageState imageState);

		/// <summary>
		/// Commands is marshalled as a VARIANT (UnmanagedType.Struct on object) rather than a typed
		/// value. One argument can therefore carry whatever value form the component accepts, and
		/// Alpha is passed as a plain bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void AddBitmap([In] int Handle, [In][MarshalAs(UnmanagedType.Struct)] object Commands, [MarshalAs(UnmanagedType.I4)][In][ComAliasName("XtremeCommandBars.XTPImageState")] XTPImageState imageState, [In] bool Alpha);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void LoadBitmap([MarshalAs(UnmanagedType.BStr)][In] string Path, [In][MarshalAs(UnmanagedType.Struct)] object Commands, [MarshalAs(UnmanagedType.I4)][In][ComAliasName("XtremeCommandBars.XTPImageState")] XTPImageState imageState);

		/// <summary>
		/// Module is aliased as OLE_HANDLE but declared as int, so a module handle must fit in 32
		/// bits before it is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void LoadBitmapFromResource([ComAliasName("stdole.OLE_HANDLE")][In] int Module, [In] int Resource, [In][MarshalAs(UnmanagedType.Struct)] object Commands, [MarshalAs(UnmanagedType.I4)][In][ComAliasName("XtremeCommandBars.XTPImageState")] XTPImageState imageState);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void LoadIconFromResource([ComAliasName("stdole.OLE_HANDLE")] [In] int Module, [In] int Resource, [In] int Command, [MarshalAs(UnmanagedType.I4)] [In] [ComAliasName("XtremeCommandBars.XTPImageState")] XTPImageState imageState);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Icons is marshalled as an interface pointer, so another ImageManagerIcons instance can
		/// be handed over directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void AddIcons([In] [MarshalAs(UnmanagedType.Interface)] ImageManagerIcons Icons);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void RemoveIcon([In] int Command);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void RefreshAll();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ImageManagerIcon GetImage([In] int Command, [In] int Width);

		/// <summary>
		/// DispId -4 is the standard COM new-enum slot. The custom marshaler wraps the returned
		/// IEnumVARIANT as a .NET IEnumerator, and FRestricted hides the member from type-library
		/// browsers while foreach still uses it.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void DoPropExchange([In] [MarshalAs(UnmanagedType.Interface)] PropExchange pPX);
	}
}

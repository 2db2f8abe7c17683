/*
 * Imports the dispatch interface _DListBox, called late-bound through IDispatch by each member's
 * DispId. Per-item state is exposed as get_/set_ method pairs that each share one DispId. C#
 * cannot declare named indexed properties, so each pair stands for one indexed COM property called
 * as two methods, with the Index argument selecting the item.
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[Guid("F34DDD83-F4CD-42E1-A634-1BC1C1EDBBE6")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	public interface _DListBox
	{
		/// <summary>
		/// Index and Data are optional VARIANTs; when a C# caller omits one, Type.Missing is
		/// passed, which COM receives as a parameter-not-found VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		void AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Data);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		void Clear();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		void RemoveItem(int Index);

		/// <summary>
		/// Shares DispId 17 with set_Selected, making the two the get and put halves of one indexed
		/// property; the same holds for Checked (25), MarkupList (28) and ItemData (20).
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(17)]
		bool get_Selected(int Index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(17)]
		void set_Selected(int Index, bool p1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(25)]
		bool get_Checked(int Index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(25)]
		void set_Checked(int Index, bool p1);

		/// <summary>
		/// The text crosses as a BSTR in both directions; the marshaller allocates and frees the
		/// native copies.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_MarkupList(int Index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(28)]
		void set_MarkupList(int Index, [MarshalAs(UnmanagedType.BStr)] string p1);

		/// <summary>
		/// ItemData travels as a VARIANT, so any value convertible to one can be attached to an
		/// item.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ItemData(int Index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(20)]
		void set_ItemData(int Index, [In, MarshalAs(UnmanagedType.Struct)] object p1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		int FindItem(int IndexStart, [MarshalAs(UnmanagedType.BStr)] string String, bool Exact);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		void OLEDrag();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		int HitTest(float x, float y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
	}
}
#pragma warning restore 1591

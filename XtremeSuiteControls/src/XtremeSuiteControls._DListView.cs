/*
 * Imports the dispatch interface _DListView, called late-bound through IDispatch by each member's
 * DispId. Item lookups such as GetFirstVisible, HitTest and FindItem return a ListViewItem as a
 * COM interface pointer, while GetNextSelectedItem takes and returns plain int values.
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[Guid("211DF3EC-6D42-4DA0-949A-C361A8DF5062")]
	public interface _DListView
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ListViewItem GetFirstVisible();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ListViewItem HitTest(float x, float y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		void StartLabelEdit();

		/// <summary>
		/// Only sz is required; Where, Index and fPartial are optional VARIANTs, and one omitted by
		/// a C# caller is sent as Type.Missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ListViewItem FindItem([MarshalAs(UnmanagedType.BStr)] string sz, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Where, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object fPartial);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		void SetIconSize(int cx, int cy);

		/// <summary>
		/// OLEDrag uses DispId 62 here, as it does in _DListBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		void OLEDrag();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		int GetNextSelectedItem(int FirstItem);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();

		/// <summary>
		/// Enable is marked [In] only, so nothing is copied back from the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(72)]
		void EnableExplorerStyle([In] bool Enable);
	}
}
#pragma warning restore 1591

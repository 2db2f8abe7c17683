/*
 * Imports the COM dispatch interface _DHexEdit: every call goes through IDispatch::Invoke using
 * the member's DispId, so those IDs, not declaration order, must match the type library. SetData
 * and GetData carry their value as a VARIANT, so any object convertible to a VARIANT can cross in
 * either direction.
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[Guid("5EB30058-7F70-434B-9679-BEAB0B8EC24A")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _DHexEdit
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SetData([In, MarshalAs(UnmanagedType.Struct)] object Data);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetData();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
	}
}
#pragma warning restore 1591

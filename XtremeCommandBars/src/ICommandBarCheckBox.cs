/*
 * Late-bound COM interface for a check box control. It declares the same members under the same
 * DispIds as ICommandBarButton and ICommandBarControl, and each call goes through IDispatch by
 * that number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[Guid("FA3F389C-1A6F-478C-8C8D-38C067A2BC1F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ICommandBarCheckBox
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(16)]
		void Delete();

		/// <summary>
		/// Bar is marshaled as a COM interface. Before is an optional VARIANT that, if omitted,
		/// reaches the server as a missing argument, and the copy returns as CommandBarControl.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Before);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(21)]
		void SetFocus();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(22)]
		void Execute();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void GetRect(out int Left, out int Top, out int Right, out int Bottom);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(27)]
		void Reset();

		/// <summary>
		/// Recursive is an optional VARIANT. The clone comes back through the general
		/// CommandBarControl interface rather than as a check box.
		/// </summary>
		[DispId(35)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		CommandBarControl Clone([In][Optional][MarshalAs(UnmanagedType.Struct)] object Recursive);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(37)]
		void SetIconSize([In] int cx, [In] int cy);
	}
}

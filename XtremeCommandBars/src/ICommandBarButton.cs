/*
 * Late-bound COM interface for a button control. Its members and DispIds, 16 through 37, are the
 * same as those in ICommandBarControl, so a button answers the same dispatch calls as any control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("324B467B-1E0F-446D-B92B-BEDBEF77302F")]
	[ComImport]
	public interface ICommandBarButton
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(16)]
		void Delete();

		/// <summary>
		/// Bar is passed as a COM interface, and Before is an optional VARIANT that is sent as
		/// missing when omitted. The result is returned as a CommandBarControl.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Before);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SetFocus();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(22)]
		void Execute();

		/// <summary>
		/// The four out values receive the control's rectangle from the COM call.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void GetRect(out int Left, out int Top, out int Right, out int Bottom);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Reset();

		/// <summary>
		/// Recursive is optional and, if left out, is sent as a missing VARIANT. The clone comes
		/// back through the general control interface.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl Clone([In][Optional][MarshalAs(UnmanagedType.Struct)] object Recursive);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(37)]
		void SetIconSize([In] int cx, [In] int cy);
	}
}

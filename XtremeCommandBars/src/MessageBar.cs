/*
 * Declares a late-bound dispatch interface for a message bar with a visibility flag, message text,
 * height and buttons. Calls go through IDispatch by DispId, and each property uses one DispId for
 * both get and set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("46445B78-7A0A-447D-9CDC-8F63E7E5AF55")]
	[ComImport]
	public interface MessageBar
	{
		[DispId(1)]
		bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [param: In] set; }

		[DispId(2)]
		string Message { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }

		[DispId(6)]
		int Height { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [param: In] set; }

		/// <summary>
		/// Buttons are added one per call with an integer Id. RemoveButtons takes no Id, so single
		/// buttons cannot be removed through this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void AddButton([In] int Id, [MarshalAs(UnmanagedType.BStr)][In] string Caption, [MarshalAs(UnmanagedType.BStr)][In] string ToolTip);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void RemoveButtons();

		/// <summary>
		/// Only the ToolTip text is passed; unlike AddButton, no Id is given.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AddCloseButton([MarshalAs(UnmanagedType.BStr)][In] string ToolTip);
	}
}

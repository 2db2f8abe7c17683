/*
 * Declares a late-bound dispatch interface for a markup context. Because it is
 * InterfaceIsIDispatch, every call goes through IDispatch by the DispId on each member, so those
 * numbers, not member order, must match the component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("676B9842-AE6D-46A8-BC77-CEE7D5CE9ED7")]
	[ComImport]
	public interface MarkupContext
	{
		[DispId(7)]
		bool EnableGdiPlus { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] [param: In] set; }

		[DispId(40)]
		ImageManagerIcons Icons { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(40)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(40)] [param: MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// Handler must be marshallable as IDispatch, and Method is sent as a BSTR alongside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void SetMethod([MarshalAs(UnmanagedType.IDispatch)][In] object Handler, [MarshalAs(UnmanagedType.BStr)][In] string Method);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void SetHandler([MarshalAs(UnmanagedType.IDispatch)][In] object Handler);

		/// <summary>
		/// The markup text goes in as a BSTR and the component's result comes back as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ValidateXML([MarshalAs(UnmanagedType.BStr)] [In] string Text);

		/// <summary>
		/// Only a getter is declared, so ToolTipContext cannot be replaced from .NET.
		/// </summary>
		[DispId(39)]
		ToolTipContext ToolTipContext { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(39)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}

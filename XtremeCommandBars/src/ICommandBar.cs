/*
 * Late-bound COM view of a command bar, where each member, plain properties included, is
 * dispatched through IDispatch by its DispId. Methods cover docking, popups, icon size, style and
 * flag changes, and redraw or relayout. The properties expose the bar's controls and a CommandBars
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("723CBB00-0690-4528-8656-E33E61F39377")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ICommandBar
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(8)]
		void EnableDocking(XTPToolBarFlags dwFlags);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Delete();

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);

		/// <summary>
		/// Each optional argument travels as a VARIANT. An omitted one is sent as a missing value,
		/// so the server applies its own default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(6)]
		int ShowPopup([In][Optional][MarshalAs(UnmanagedType.Struct)] object Flags, [In][Optional][MarshalAs(UnmanagedType.Struct)] object x, [In][Optional][MarshalAs(UnmanagedType.Struct)] object y);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(7)]
		void SetIconSize([In] int cx, [In] int cy);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SetTearOffPopup([In][MarshalAs(UnmanagedType.BStr)] string Caption, [In] int Id, [In] int Width);

		/// <summary>
		/// All four filters are optional VARIANTs, so any mix of them can be given. The match comes
		/// back as a CommandBarControl interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl FindControl([In][Optional][MarshalAs(UnmanagedType.Struct)] object Type, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Id, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Visible, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Recursive);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SetPopupToolBar(bool ToolBarType);

		/// <summary>
		/// Mind the order: SetFlags takes flags to add and then flags to remove, while ModifyStyle
		/// below takes remove first and then add.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SetFlags(XTPMenuBarFlags Add, XTPMenuBarFlags Remove);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void ModifyStyle(XTPCommandBarStyle Remove, XTPCommandBarStyle Add);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(31)]
		void RedrawBar();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(32)]
		void RecalcLayout();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(35)]
		void Reset();
		
		/// <summary>
		/// These properties carry no MethodImpl attributes but still bind by DispId, so changing a
		/// number points the call at a different server member.
		/// </summary>
		[DispId(2)]
		CommandBarControls Controls { get; }
		[DispId(19)]
		bool ShowTextBelowIcons { get; set; }
		[DispId(24)]
		bool Closeable { get; set; }
		[DispId(45)]
		CommandBars CommandBars { get; }
	}
}

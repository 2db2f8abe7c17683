/*
 * Late-bound COM interface for a general command bar control, the type that Copy, Clone and
 * FindControl return in this document. Its methods act on the control, and its properties read and
 * write the id, texts, state, style and icon, with each call dispatched by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("1FC5479A-9E07-4079-924A-4CB1C11FC700")]
	[ComImport]
	public interface ICommandBarControl
	{
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Delete();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Before);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SetFocus();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(22)]
		void Execute();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void GetRect(out int Left, out int Top, out int Right, out int Bottom);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Reset();

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl Clone([In][Optional][MarshalAs(UnmanagedType.Struct)] object Recursive);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(37)]
		void SetIconSize([In] int cx, [In] int cy);
		
		/// <summary>
		/// The properties have no MethodImpl attributes yet still bind by DispId. Their numbers
		/// differ from the methods' (Id is 6, not 16), so each must match the server's own.
		/// </summary>
		[DispId(6)]
		int Id { get; set; }
		[DispId(4)]
		string Caption { get; set; }
		[DispId(10)]
		string TooltipText { get; set; }
		[DispId(5)]
		string DescriptionText { get; set; }
		[DispId(8)]
		string Parameter { get; set; }
		[DispId(12)]
		bool Visible { get; set; }
		[DispId(13)]
		bool Enabled { get; set; }
		[DispId(14)]
		bool Checked { get; set; }
		[DispId(3)]
		bool BeginGroup { get; set; }
		/// <summary>
		/// Flags and Style take enum values, which are sent as their underlying integers.
		/// </summary>
		[DispId(18)]
		XTPControlFlags Flags { get; set; }
		[DispId(28)]
		XTPButtonStyle Style { get; set; }
		[DispId(15)]
		int IconId { get; set; }
		/// <summary>
		/// CommandBar is read-only and returns the bar as a CommandBar interface.
		/// </summary>
		[DispId(50)]
		CommandBar CommandBar { get; }
	}
}

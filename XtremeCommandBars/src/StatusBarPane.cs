/*
 * Describes a single status bar pane as a dispatch-only COM interface, so every property access
 * and method call goes through IDispatch by the DispId on it rather than through a vtable.
 * Instances come back from StatusBarClass calls such as AddPane, InsertPane, FindPane and HitTest.
 * Most properties are read-write. Id and Index are read-only, and they are the values the status
 * bar's own methods take to locate a pane.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace XtremeCommandBars
{

	/// <summary>
	/// The Guid identifies this interface for QueryInterface. Because InterfaceIsIDispatch is set,
	/// calls are bound by the DispIds below, so renumbering one breaks the binding to the COM
	/// member even when the member name stays the same.
	/// </summary>
	[Guid("2B69783D-A5D8-4569-8690-592295C5583A")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface StatusBarPane
	{
		[DispId(1)]
		string Text { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)] set; }

		[DispId(2)]
		int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] set; }

		[DispId(3)]
		XTPStatusPaneStyle Style { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)] set; }

		[DispId(7)]
		bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)] set; }

		/// <summary>
		/// The negative DispIds here and on BackgroundColor and Font are the standard OLE
		/// stock-property ids: -513 for foreground color, -501 for back color and -512 for font.
		/// ComAliasName marks the uint as an OLE_COLOR, the 32-bit OLE color value.
		/// </summary>
		[DispId(-513)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint TextColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-513)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-513)] set; }

		[DispId(25)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint TextGrayColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(25)] set; }

		[DispId(-501)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackgroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-501)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-501)] set; }

		/// <summary>
		/// Exchanged as the standard OLE font object from stdole, not as a System.Drawing font, so
		/// a managed Font has to be converted before it is assigned.
		/// </summary>
		[DispId(-512)]
		stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-512)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-512)] set; }

		[DispId(8)]
		int IconIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)] set; }

		[DispId(9)]
		XTPTextAlignment Alignment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)] set; }

		/// <summary>
		/// ComAliasName records this int as an OLE_HANDLE, a handle value carried in 32 bits.
		/// </summary>
		[ComAliasName("stdole.OLE_HANDLE")]
		[DispId(10)]
		int Handle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)] set; }

		[DispId(11)]
		string ToolTip { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)] set; }

		[DispId(12)]
		bool Button { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)] set; }

		[DispId(15)]
		bool BeginGroup { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)] set; }

		[DispId(16)]
		string Caption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)] set; }

		[DispId(17)]
		string Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)] set; }

		[DispId(18)]
		bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(18)] set; }

		[DispId(19)]
		bool Checked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)] set; }

		[DispId(21)]
		bool Customizable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)] set; }

		[DispId(22)]
		XTPControlHideFlags HideFlags { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)] set; }

		/// <summary>
		/// Unlike the read-write properties, Id and Index carry the PreserveSig flag, so the
		/// runtime keeps their signatures exactly as written. Both are get-only, so this interface
		/// offers no way to change a pane's Id or Index.
		/// </summary>
		[DispId(4)]
		int Id { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)] get; }

		[DispId(5)]
		int Index { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)] get; }

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
		void Remove();

		/// <summary>
		/// SetPadding and SetMargins take their four values in Left, Top, Right, Bottom order. All
		/// four are plain ints, so swapped arguments compile and pass the wrong values without any
		/// error.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(14)]
		void SetPadding(int Left, int Top, int Right, int Bottom);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
		void SetMargins(int Left, int Top, int Right, int Bottom);

		/// <summary>
		/// Reports the pane rectangle as four separate out ints instead of a struct, in the same
		/// Left, Top, Right, Bottom order that SetPadding and SetMargins use.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
		void GetRect(out int Left, out int Top, out int Right, out int Bottom);

		/// <summary>
		/// DispId 333 is the same id that RedrawProgress uses on StatusBarProgressPane. The other
		/// members the two interfaces share also carry equal ids.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(333)]
		void RedrawPane();
	}
}

/*
 * Describes a progress pane as a dispatch-only COM interface that is a narrower view than
 * StatusBarPane. It keeps the layout and identity members under the same DispIds and adds Min, Max
 * and an int Value for the progress range. Instances come from StatusBarClass.AddProgressPane, and
 * each property access goes through IDispatch by DispId.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace XtremeCommandBars
{

	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("7889783D-A5D8-4569-8690-592295C5583A")]
	[ComImport]
	public interface StatusBarProgressPane
	{
		[DispId(2)]
		int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] set; }

		[DispId(7)]
		bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)] set; }

		[DispId(11)]
		string ToolTip { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)] set; }

		/// <summary>
		/// Min, Max and Value are separate int properties with no shared setter, so setting a range
		/// and a position inside it takes three calls.
		/// </summary>
		[DispId(120)]
		int Min { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(120)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(120)] set; }

		[DispId(121)]
		int Max { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(121)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(121)] set; }

		/// <summary>
		/// Value here is an int at DispId 122, not the string Value at DispId 17 on StatusBarPane,
		/// so code written against one does not carry over to the other.
		/// </summary>
		[DispId(122)]
		int Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(122)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(122)] set; }

		[DispId(15)]
		bool BeginGroup { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)] set; }

		[DispId(16)]
		string Caption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)] set; }

		[DispId(21)]
		bool Customizable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(21)] set; }

		/// <summary>
		/// As on StatusBarPane, Id and Index are get-only and carry PreserveSig. Index is the value
		/// that SetPaneText, SetPaneWidth and SetPaneStyle on StatusBarClass take.
		/// </summary>
		[DispId(4)]
		int Id { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)] get; }

		[DispId(5)]
		int Index { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)] get; }

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
		void Remove();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
		void GetRect(out int Left, out int Top, out int Right, out int Bottom);

		/// <summary>
		/// Uses DispId 333, the same id as RedrawPane on StatusBarPane, under a name of its own on
		/// this interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(333)]
		void RedrawProgress();
	}
}

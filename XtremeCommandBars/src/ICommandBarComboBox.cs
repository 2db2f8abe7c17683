/*
 * Late-bound COM interface for a combo box control. It repeats the common control members under
 * the same DispIds as ICommandBarControl. It adds list handling: adding, removing, finding and
 * clearing items, and reading or writing an integer stored per item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
	[Guid("F09F389C-1A6F-478C-8C8D-38C067A2BC1F")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface ICommandBarComboBox
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(16)]
		void Delete();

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

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(25)]
		void GetRect(out int Left, out int Top, out int Right, out int Bottom);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Reset();

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CommandBarControl Clone([In][Optional][MarshalAs(UnmanagedType.Struct)] object Recursive);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SetIconSize([In] int cx, [In] int cy);

		/// <summary>
		/// Index is an optional VARIANT. When it is left out, it is sent as a missing argument and
		/// the server applies its default position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(51)]
		void AddItem([In][MarshalAs(UnmanagedType.BStr)] string Text, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Index);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(56)]
		void Clear();

		/// <summary>
		/// RemoveItem takes a plain int rather than AddItem's optional VARIANT, so an index must
		/// always be supplied.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void RemoveItem(int nIndex);

		/// <summary>
		/// The text is passed as a BSTR and the result comes back as an int.
		/// </summary>
		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		int FindItem([MarshalAs(UnmanagedType.BStr)] string Text);

		/// <summary>
		/// get_ItemData and set_ItemData share DispId 62 and act as the two accessors of one
		/// indexed value. C# cannot declare an indexed named property, so they appear as methods,
		/// and in set_ItemData, p1 is the value stored for Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(62)]
		[SpecialName]
		int get_ItemData(int Index);

		[DispId(62)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void set_ItemData(int Index, int p1);
	}
}

/*
 * Binds to a COM class by its CLSID. Creating an instance with new asks COM for the object, and
 * each extern member is forwarded to it by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XtremeCommandBars;

namespace XtremeCommandBars
{
	[Guid("FCB1E32A-73F4-4849-A08C-8A64228AA2E3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DialogBarClass : IDialogBar, DialogBar
	{
		/// <summary>
		/// DispIds 8, 14 and 17 here match ICommandBar's EnableDocking, Delete and GetWindowRect,
		/// so the same dispatch members are reached through either type.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void EnableDocking(XTPToolBarFlags dwFlags);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(17)]
		public virtual extern void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);

		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void SetSize(int cx, int cy);
	}
}

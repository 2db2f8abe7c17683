/*
 * Late-bound COM interface that sets the control's colors and reads the current system theme, with
 * each call dispatched by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XtremeCommandBars;

namespace XtremeCommandBars
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("63C40CBE-DE43-4B56-BCEB-E14B825CF245")]
	[ComImport]
	public interface IColorManager
	{
		/// <summary>
		/// Color is an OLE_COLOR: the low three bytes hold red, green and blue as 0x00BBGGRR, so
		/// pure red is 0x000000FF.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void SetColor(XTPColorManagerColor Index, [ComAliasName("stdole.OLE_COLOR")] uint Color);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		XTPCurrentSystemTheme GetCurrentSystemTheme();
	}
}

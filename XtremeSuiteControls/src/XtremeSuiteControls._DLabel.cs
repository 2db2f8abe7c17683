/*
 * Imports the dispatch interface _DLabel, whose only member is AboutBox; it is invoked by DispId,
 * and negative IDs like this one are reserved by OLE for stock members.
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[Guid("8EF14566-A03D-4B53-8C43-AA02C1AAFEA9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _DLabel
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();
	}
}
#pragma warning restore 1591

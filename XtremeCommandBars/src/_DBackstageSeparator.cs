/*
 * Dispatch interface for a backstage separator with a single member, AboutBox, bound by DispId
 * -552.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars;

[ComImport]
[Guid("0607A23A-E970-416D-838B-AFF30EDC1D51")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface _DBackstageSeparator
{
	[DispId(-552)]
	void AboutBox();
}

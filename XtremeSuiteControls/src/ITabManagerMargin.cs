/*
 * Declares a dispatch interface whose only method, SetRect, sets a margin from four int edges in
 * Left, Top, Right, Bottom order.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("1935891D-B4E9-45C7-AAF6-EF340E785590")]
    [ComImport]
    public interface ITabManagerMargin
    {
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetRect(int Left, int Top, int Right, int Bottom);
    }
}

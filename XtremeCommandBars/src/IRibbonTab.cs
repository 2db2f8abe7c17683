/*
 * Describes a single ribbon tab with two calls: Move shifts the tab to a new index, and GetRect
 * returns its bounds through four out integers.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A33113E7-46A4-4F99-83D8-C6D3C2B390FC"), TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRibbonTab
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void Move(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
    }
}

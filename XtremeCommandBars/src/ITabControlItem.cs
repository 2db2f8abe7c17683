/*
 * Describes one tab control item through IDispatch. Move shifts the item to another index, GetRect
 * returns its bounds through four out integers, and EnsureVisible takes no arguments.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("CCC528A8-9479-48D5-A14D-077A9FD5D276")]
    public interface ITabControlItem
    {
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Move(int Index);
        /// <summary>
        /// This GetRect uses DispId 13 where IRibbonTab's uses 110, so the dispatch identifiers
        /// differ even though the signatures match.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void EnsureVisible();
    }
}

/*
 * Describes a tab margin object whose only call, SetRect, sets all four edges at once.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1935891D-B4E9-45C7-AAF6-EF340E785590"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface ITabManagerMargin
    {
        /// <summary>
        /// The four edges are passed in by value, unlike the out parameters of the GetRect calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void SetRect(int Left, int Top, int Right, int Bottom);
    }
}

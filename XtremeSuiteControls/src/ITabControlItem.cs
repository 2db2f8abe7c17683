/*
 * Declares dispatch methods on one tab. They read its rectangle, move it to another index, and
 * scroll it into view.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CCC528A8-9479-48D5-A14D-077A9FD5D276"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITabControlItem
    {
        /// <summary>
        /// The four edges come back through out parameters, so callers declare four ints before the
        /// call and read them after.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Move(int Index);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnsureVisible();
    }
}

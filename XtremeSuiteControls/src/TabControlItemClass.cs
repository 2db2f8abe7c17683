/*
 * COM class implementing TabControlItem, the interface type the tab control returns for a tab; its
 * extern members take a new index, fetch bounds or request visibility.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("1DC3FB95-9808-4CBF-BAC2-F2455C8C8A46"), ClassInterface(ClassInterfaceType.None)]
    public class TabControlItemClass : ITabControlItem, TabControlItem
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Move(int Index);

        /// <summary>
        /// Bounds come back through four out ints written by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void EnsureVisible();
    }
}

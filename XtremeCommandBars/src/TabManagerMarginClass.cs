/*
 * Wraps a COM tab margin object whose shown method, SetRect, forwards four int edges to the
 * component by DispId 5, with no .NET-side check on how they relate.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("E245C475-92F4-4AF7-9231-F158D1A035C3"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class TabManagerMarginClass : ITabManagerMargin, TabManagerMargin
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void SetRect(int Left, int Top, int Right, int Bottom);
    }
}

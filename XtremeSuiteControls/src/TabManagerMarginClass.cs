/*
 * COM margin object whose one extern method passes left, top, right and bottom ints to the COM
 * object in a single call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("E245C475-92F4-4AF7-9231-F158D1A035C3"), ClassInterface(ClassInterfaceType.None)]
    public class TabManagerMarginClass : ITabManagerMargin, TabManagerMargin
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetRect(int Left, int Top, int Right, int Bottom);
    }
}

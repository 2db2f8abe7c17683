/*
 * COM paint-manager class with extern members that query color support for a tab color style, set
 * icon width and height, and toggle DisableLunaColors; none has a managed body.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("79EB54C2-BDD4-4257-8CF4-A2AB1674C51E"), ClassInterface(ClassInterfaceType.None)]
    public class TabPaintManagerClass : ITabPaintManager, TabPaintManager
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool IsColorSupported(XTPTabColorStyle Color);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SetIconSize(int cx, int cy);

        /// <summary>
        /// Both accessors are extern, so reading or assigning the property goes straight to the COM
        /// object.
        /// </summary>
        public virtual extern bool DisableLunaColors { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}

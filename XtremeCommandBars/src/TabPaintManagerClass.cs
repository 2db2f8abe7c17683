/*
 * Wraps a COM tab paint manager whose two extern methods the runtime forwards by DispId.
 * IsColorSupported returns the component's bool answer for an XTPTabColorStyle value, and
 * SetIconSize sends a cx and cy pair.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("79EB54C2-BDD4-4257-8CF4-A2AB1674C51E"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class TabPaintManagerClass : ITabPaintManager, TabPaintManager
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern bool IsColorSupported(XTPTabColorStyle Color);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void SetIconSize(int cx, int cy);
    }
}

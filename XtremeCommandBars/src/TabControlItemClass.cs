/*
 * Wraps a COM tab item object. The ComImport attribute and Guid let the runtime create or bind the
 * object by its class id. Each extern method has no .NET body and is forwarded to the component
 * under the DispId shown. ClassInterface None means no extra class interface is generated for it.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("1DC3FB95-9808-4CBF-BAC2-F2455C8C8A46"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class TabControlItemClass : ITabControlItem, TabControlItem
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void Move(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void EnsureVisible();
    }
}

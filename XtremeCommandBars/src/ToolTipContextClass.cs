/*
 * Wraps a tooltip COM object created from the class GUID. Every member is extern, so the runtime
 * forwards each call and each property get or set to that COM instance, and no state is kept on
 * the .NET side. The class implements both IToolTipContext and ToolTipContext, so an instance can
 * be cast to either one.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("BDDDB4DB-8C00-4F05-AF87-9F05BCB55475"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ToolTipContextClass : IToolTipContext, ToolTipContext
    {
        /// <summary>
        /// DispIds jump from 2 to 6. The numbers have to match the COM object's dispatch members,
        /// not their order in this list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void ShowTitleAndDescription(bool ShowTitleAndDescription, XTPToolTipIcon IconTitle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern bool IsBalloonStyleSupported();
        /// <summary>
        /// The four margins are passed by value as ints, in left, top, right, bottom order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void SetMargin(int Left, int Top, int Right, int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void ShowImage(bool ShowImage, int ImageBase);
        public virtual extern XTPToolTipStyle Style { get; set; }
        public virtual extern int MaxTipWidth { get; set; }
        public virtual extern bool ShowShadow { get; set; }
    }
}

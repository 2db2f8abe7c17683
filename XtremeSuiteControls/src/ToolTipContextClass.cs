/*
 * Binds a COM tooltip context class to .NET. Each extern method has no managed body, and the
 * runtime routes it to the component member with the same DispId. Unlike the control classes in
 * this library, it names no event source interface, so it raises no managed events.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace XtremeSuiteControls
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BDDDB4DB-8C00-4F05-AF87-9F05BCB55475")]
    public class ToolTipContextClass : IToolTipContext, ToolTipContext
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void ShowTitleAndDescription(bool ShowTitleAndDescription, XTPToolTipIcon IconTitle);

        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern bool IsBalloonStyleSupported();
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void SetMargin(int Left, int Top, int Right, int Bottom);

        /// <summary>
        /// ImageBase is a plain int passed through unchecked; what it selects is decided by the
        /// component.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void ShowImage(bool ShowImage,  int ImageBase);
    }
}

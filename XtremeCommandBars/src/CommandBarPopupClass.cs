/*
 * Wraps a COM popup control as a runtime-callable class. Each extern method is implemented by the
 * CLR, which forwards it to the COM object created from the class GUID. The member names and
 * DispIds match the control methods of CommandBarGalleryClass, without the gallery's
 * SetItemsMargin and EnsureVisible, so code can drive both wrappers the same way through the
 * shared members. No managed state is kept.
 */
namespace XtremeCommandBars
{

    /// <summary>
    /// The GUID must match the registered COM class, or creating the object with new throws a
    /// COMException. With ClassInterfaceType.None, members are reachable only through
    /// ICommandBarPopup and CommandBarPopup.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("48CCDA0A-BB71-4F79-9A7A-11ED146C387C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CommandBarPopupClass : ICommandBarPopup, CommandBarPopup
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Delete();

        /// <summary>
        /// Before is optional and travels as a VARIANT, so any boxed value can be passed or the
        /// argument left out; Bar and the returned control cross as COM interface pointers.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern CommandBarControl Copy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CommandBar Bar, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Before);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void SetFocus();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Execute();

        /// <summary>
        /// Results come back only through the four out parameters, so callers must declare
        /// variables to receive them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void Reset();
        /// <summary>
        /// Clone returns a CommandBarControl, not a CommandBarPopup. Reaching popup members needs a
        /// cast, which succeeds only if the COM object answers QueryInterface for that interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern CommandBarControl Clone([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Recursive);

        /// <summary>
        /// cx and cy pass by value as 32-bit integers, as in SetIconSize(32, 32).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void SetIconSize([System.Runtime.InteropServices.In] int cx, [System.Runtime.InteropServices.In] int cy);
    }
}

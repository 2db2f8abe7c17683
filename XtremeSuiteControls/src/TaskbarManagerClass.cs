/*
 * Lets .NET code drive a COM taskbar component. Creating TaskbarManagerClass makes the runtime
 * instantiate the registered class named by its Guid, and each extern method forwards to the
 * component member with the same DispId. A separate dispatch interface carries AddTask, Clear and
 * CommitList, and TaskbarProgressFlag holds the integer states given to SetProgressBarState. None
 * of these methods has a managed body, so any argument checks or call order are enforced by the
 * component.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace XtremeSuiteControls
{
    [ComImport]
    [GuidAttribute("6D52BCAC-BB9A-4F76-88C4-157AE65713E5")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("XtremeSuiteControls._DTaskbarManagerEvents\0\0")]
    public class TaskbarManagerClass : _DTaskbarManager, TaskbarManager, _DTaskbarManagerEvents_Event
    {
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern bool SetOverlayIcon([MarshalAs(UnmanagedType.Interface)] ImageManagerIcon Icon, [MarshalAs(UnmanagedType.BStr)] string Description);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void SetProgressBarRange(int RangeMin, int RangeMax);
        
        /// <summary>
        /// ProgressPos is passed as is; no managed code clamps it to the range given to
        /// SetProgressBarRange.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void SetProgressBarPosition(int ProgressPos);

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void SetProgressBarState(TaskbarProgressFlag Flags);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Every call here is late-bound through IDispatch and keyed by DispId, so the ids must match
    /// the component's type library or a call reaches the wrong member.
    /// </summary>
    [ComImport]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("AE890313-E400-4DA2-AEF5-CF1DD59DCD3B")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface TaskbarManagerJumpList
    {
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void AddTask([MarshalAs(UnmanagedType.BStr)] string Path, [MarshalAs(UnmanagedType.BStr)] string Argument, [MarshalAs(UnmanagedType.BStr)] string Title, [MarshalAs(UnmanagedType.BStr)] string IconPath, int IconIndex);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Clear();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void CommitList();
    }

    [GuidAttribute("ABA81838-4700-44D7-844A-8E77479A2FF0")]
    public enum TaskbarProgressFlag
    {
        /// <summary>
        /// Zero means no progress and each later value is a single bit (1, 2, 4, 8); the numbers go
        /// to the component unchanged, so they must stay as declared.
        /// </summary>
        xtpProgressFlagNoProgress = 0,
        xtpProgressFlagIndeterminate = 1,
        xtpProgressFlagNormal = 2,
        xtpProgressFlagError = 4,
        xtpProgressFlagPaused = 8,
    }
}

/*
 * Declares a COM event interface reached only through IDispatch, plus one delegate type per event
 * so managed code can handle those events. The interface is ComImport with a fixed Guid, so it has
 * no managed implementation: the runtime supplies every method, and a dispatch caller selects each
 * one by its DispId. Each delegate repeats the parameters and marshaling attributes of one
 * interface method, so a handler receives the same arguments in the same form. Parameters passed
 * by ref carry a handler's assignments back to whoever raised the event, which is how a handler
 * can set Cancel.
 */
namespace XtremeSuiteControls
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// TypeLibType 4096 is the FDispatchable flag and InterfaceType 2 is InterfaceIsIDispatch.
	/// Callers therefore reach the members by dispatch ID rather than by vtable slot, and changing
	/// the Guid breaks the match with the COM interface.
	/// </summary>
	[TypeLibType(((short)(4096)))]
	[Guid("37831927-D91C-4911-ADA7-3A1EB6EB003B")]
	[InterfaceType(((short)(2)))]
	[ComImport()]
	public interface _DWebBrowserEvents
	{
		
		/// <summary>
		/// All twenty members carry InternalCall with MethodCodeType.Runtime and PreserveSig, so
		/// the runtime makes the call and no HRESULT is turned into an exception. The DispId values
		/// 1 through 20 select each method, so renaming a method is harmless but renumbering one is
		/// not.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[PreserveSig()]
		void DownloadComplete();
		
		/// <summary>
		/// URL is a VARIANT (UnmanagedType.Struct) passed In/Out by reference. It arrives boxed as
		/// whatever type the caller stored, and a value the handler assigns is copied back.
		/// </summary>
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void DocumentComplete([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDisp, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object URL);
		
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void NavigateComplete2([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDisp, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object URL);
		
		/// <summary>
		/// The five VARIANT arguments and Cancel are all by ref, so a handler can overwrite any of
		/// them, not just Cancel.
		/// </summary>
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		void BeforeNavigate2([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDisp, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object URL, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object Flags, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object PostData, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object Headers, ref bool Cancel);
		
		/// <summary>
		/// BSTR strings here are In only, so a handler's changes to Text do not travel back.
		/// </summary>
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		void StatusTextChange([MarshalAs(UnmanagedType.BStr)] [In()] string Text);
		
		/// <summary>
		/// The two ints arrive separately; a handler works out the fraction itself, for example 50
		/// of 200 is 25 percent, and nothing here guards against ProgressMax being zero.
		/// </summary>
		[PreserveSig()]
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ProgressChange(int Progress, int ProgressMax);
		
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(7)]
		void TitleChange([MarshalAs(UnmanagedType.BStr)] [In()] string Title);
		
		[PreserveSig()]
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DownloadBegin();
		
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(9)]
		void CommandStateChange(int Command, bool Enable);
		
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(10)]
		void PropertyChange([MarshalAs(UnmanagedType.BStr)] [In()] string Property);
		
		/// <summary>
		/// ppDisp is an IDispatch reference passed in and out, so a handler may replace the object
		/// the caller ends up with or leave it unchanged.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[PreserveSig()]
		void NewWindow2([MarshalAs(UnmanagedType.IDispatch)] [Out()] [In()] ref object ppDisp, ref bool Cancel);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[PreserveSig()]
		[DispId(12)]
		void OnQuit();
		
		/// <summary>
		/// StatusCode is a VARIANT whose numeric type is the caller's choice, so convert it rather
		/// than unbox it with a direct cast to int.
		/// </summary>
		[DispId(13)]
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void NavigateError([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDisp, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object URL, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object StatusCode, ref bool Cancel);
		
		[DispId(14)]
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WindowSetResizable(bool Resizable);
		
		/// <summary>
		/// The window geometry events pass a single int by value, so a handler's changes are not
		/// returned.
		/// </summary>
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(15)]
		void WindowSetLeft(int Left);
		
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[PreserveSig()]
		void WindowSetTop(int Top);
		
		[DispId(17)]
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WindowSetWidth(int Width);
		
		[PreserveSig()]
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WindowSetHeight(int Height);
		
		/// <summary>
		/// IsChildWindow is passed by value while Cancel is by ref, so only Cancel carries the
		/// handler's answer back.
		/// </summary>
		[DispId(19)]
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WindowClosing(bool IsChildWindow, ref bool Cancel);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[PreserveSig()]
		[DispId(20)]
		void SetSecureLockIcon(int SecureLockIcon);
	}
	
	/// <summary>
	/// These delegates are ComVisible(false), so COM never sees them. They are listed in a
	/// different order from the interface, so pair each one by its name suffix, and keep its
	/// parameters and MarshalAs attributes identical to the method it mirrors.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_PropertyChangeEventHandler([MarshalAs(UnmanagedType.BStr)] [In()] string Property);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_TitleChangeEventHandler([MarshalAs(UnmanagedType.BStr)] [In()] string Title);
	
	/// <summary>
	/// Keeps all seven ref parameters of BeforeNavigate2, so writes made by a handler reach the
	/// variables passed when the delegate is invoked.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_BeforeNavigate2EventHandler([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDisp, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object URL, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object Flags, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object PostData, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object Headers, ref bool Cancel);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_NewWindow2EventHandler([MarshalAs(UnmanagedType.IDispatch)] [Out()] [In()] ref object ppDisp, ref bool Cancel);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_WindowClosingEventHandler(bool IsChildWindow, ref bool Cancel);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_DownloadCompleteEventHandler();
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_WindowSetLeftEventHandler(int Left);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_OnQuitEventHandler();
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_DocumentCompleteEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDisp, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object URL);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_SetSecureLockIconEventHandler(int SecureLockIcon);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_WindowSetTopEventHandler(int Top);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_ProgressChangeEventHandler(int Progress, int ProgressMax);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_DownloadBeginEventHandler();
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_WindowSetWidthEventHandler(int Width);
	
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_NavigateComplete2EventHandler([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDisp, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object URL);
		
	/// <summary>
	/// Dropping a ref here would stop a handler's Cancel or URL changes from reaching whoever
	/// invokes the delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_NavigateErrorEventHandler([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDisp, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object URL, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object StatusCode, ref bool Cancel);
		
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_CommandStateChangeEventHandler(int Command, bool Enable);
		
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_StatusTextChangeEventHandler([MarshalAs(UnmanagedType.BStr)] [In()] string Text);
		
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_WindowSetHeightEventHandler(int Height);
		
	/// <summary>
	/// This is the twentieth delegate, so each of the twenty interface events has exactly one
	/// delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DWebBrowserEvents_WindowSetResizableEventHandler(bool Resizable);
	}

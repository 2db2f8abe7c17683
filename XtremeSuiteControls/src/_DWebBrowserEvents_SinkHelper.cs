/*
 * Receives the web browser event interface's callbacks and relays each one to a .NET delegate. It
 * carries 20 delegate slots, one per event method, plus the cookie of its Advise registration.
 * Each event method checks its own slot and calls the delegate with the same arguments, passing
 * ref parameters straight through; when the slot is null it returns without effect. The
 * constructor only resets the slots and the cookie, so they must be assigned after construction by
 * the code that advises the helper.
 */
namespace XtremeSuiteControls
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Hidden in type libraries. With no class interface, COM callers reach the helper only through
  /// the event interface it implements.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _DWebBrowserEvents_SinkHelper : _DWebBrowserEvents
  {
    /// <summary>
    /// Each slot stays null unless assigned, and a null slot turns the matching event method into a
    /// no-op.
    /// </summary>
    public _DWebBrowserEvents_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
    public _DWebBrowserEvents_DocumentCompleteEventHandler m_DocumentCompleteDelegate;
    public _DWebBrowserEvents_NavigateComplete2EventHandler m_NavigateComplete2Delegate;
    public _DWebBrowserEvents_BeforeNavigate2EventHandler m_BeforeNavigate2Delegate;
    public _DWebBrowserEvents_StatusTextChangeEventHandler m_StatusTextChangeDelegate;
    public _DWebBrowserEvents_ProgressChangeEventHandler m_ProgressChangeDelegate;
    public _DWebBrowserEvents_TitleChangeEventHandler m_TitleChangeDelegate;
    public _DWebBrowserEvents_DownloadBeginEventHandler m_DownloadBeginDelegate;
    public _DWebBrowserEvents_CommandStateChangeEventHandler m_CommandStateChangeDelegate;
    public _DWebBrowserEvents_PropertyChangeEventHandler m_PropertyChangeDelegate;
    public _DWebBrowserEvents_NewWindow2EventHandler m_NewWindow2Delegate;
    public _DWebBrowserEvents_OnQuitEventHandler m_OnQuitDelegate;
    public _DWebBrowserEvents_NavigateErrorEventHandler m_NavigateErrorDelegate;
    public _DWebBrowserEvents_WindowSetResizableEventHandler m_WindowSetResizableDelegate;
    public _DWebBrowserEvents_WindowSetLeftEventHandler m_WindowSetLeftDelegate;
    public _DWebBrowserEvents_WindowSetTopEventHandler m_WindowSetTopDelegate;
    public _DWebBrowserEvents_WindowSetWidthEventHandler m_WindowSetWidthDelegate;
    public _DWebBrowserEvents_WindowSetHeightEventHandler m_WindowSetHeightDelegate;
    public _DWebBrowserEvents_WindowClosingEventHandler m_WindowClosingDelegate;
    public _DWebBrowserEvents_SetSecureLockIconEventHandler m_SetSecureLockIconDelegate;
    /// <summary>
    /// Cookie from the Advise call that registered this helper, needed to unadvise the same
    /// registration; the constructor resets it to 0.
    /// </summary>
    public int m_dwCookie;
    
    public void DownloadComplete()
    {
      if (m_DownloadCompleteDelegate != null)
      {
        m_DownloadCompleteDelegate();
        return;
      }
    }
    
    /// <summary>
    /// b is passed by reference, so whatever the handler assigns is what the event source sees when
    /// the call returns.
    /// </summary>
    public void DocumentComplete(object a, ref object b)
    {
      if (m_DocumentCompleteDelegate != null)
      {
        m_DocumentCompleteDelegate(a, ref b);
        return;
      }
    }
    
    /// <summary>
    /// Same shape as DocumentComplete: a by value, and b returned to the caller after the handler
    /// runs.
    /// </summary>
    public void NavigateComplete2(object a, ref object b)
    {
      if (m_NavigateComplete2Delegate != null)
      {
        m_NavigateComplete2Delegate(a, ref b);
        return;
      }
    }
    
    /// <summary>
    /// Six of the seven parameters are passed by reference. Any value the handler assigns,
    /// including to g, goes back to the event source once this method returns.
    /// </summary>
    public void BeforeNavigate2(object a, ref object b, ref object c, ref object d, ref object e, ref object f, ref bool g)
    {
      if (m_BeforeNavigate2Delegate != null)
      {
        m_BeforeNavigate2Delegate(a, ref b, ref c, ref d, ref e, ref f, ref g);
        return;
      }
    }
    
    public void StatusTextChange(string a)
    {
      if (m_StatusTextChangeDelegate != null)
      {
        m_StatusTextChangeDelegate(a);
        return;
      }
    }
    
    /// <summary>
    /// Both integers pass through unchanged, with no range checks here.
    /// </summary>
    public void ProgressChange(int a, int b)
    {
      if (m_ProgressChangeDelegate != null)
      {
        m_ProgressChangeDelegate(a, b);
        return;
      }
    }
    
    public void TitleChange(string a)
    {
      if (m_TitleChangeDelegate != null)
      {
        m_TitleChangeDelegate(a);
        return;
      }
    }
    
    public void DownloadBegin()
    {
      if (m_DownloadBeginDelegate != null)
      {
        m_DownloadBeginDelegate();
        return;
      }
    }
    
    /// <summary>
    /// a and b are forwarded as received; the delegate cannot change them for the caller.
    /// </summary>
    public void CommandStateChange(int a, bool b)
    {
      if (m_CommandStateChangeDelegate != null)
      {
        m_CommandStateChangeDelegate(a, b);
        return;
      }
    }
    
    public void PropertyChange(string a)
    {
      if (m_PropertyChangeDelegate != null)
      {
        m_PropertyChangeDelegate(a);
        return;
      }
    }
    
    /// <summary>
    /// Both parameters are by reference, so the handler can hand values back to the source through
    /// either one.
    /// </summary>
    public void NewWindow2(ref object a, ref bool b)
    {
      if (m_NewWindow2Delegate != null)
      {
        m_NewWindow2Delegate(ref a, ref b);
        return;
      }
    }
    
    public void OnQuit()
    {
      if (m_OnQuitDelegate != null)
      {
        m_OnQuitDelegate();
        return;
      }
    }
    
    /// <summary>
    /// Only a is passed by value; the handler may reassign the other four before they return to the
    /// caller.
    /// </summary>
    public void NavigateError(object a, ref object b, ref object c, ref object d, ref bool e)
    {
      if (m_NavigateErrorDelegate != null)
      {
        m_NavigateErrorDelegate(a, ref b, ref c, ref d, ref e);
        return;
      }
    }
    
    public void WindowSetResizable(bool a)
    {
      if (m_WindowSetResizableDelegate != null)
      {
        m_WindowSetResizableDelegate(a);
        return;
      }
    }
    
    /// <summary>
    /// The four WindowSet methods from here on each forward a single by-value integer or flag and
    /// report nothing back.
    /// </summary>
    public void WindowSetLeft(int a)
    {
      if (m_WindowSetLeftDelegate != null)
      {
        m_WindowSetLeftDelegate(a);
        return;
      }
    }
    
    public void WindowSetTop(int a)
    {
      if (m_WindowSetTopDelegate != null)
      {
        m_WindowSetTopDelegate(a);
        return;
      }
    }
    
    public void WindowSetWidth(int a)
    {
      if (m_WindowSetWidthDelegate != null)
      {
        m_WindowSetWidthDelegate(a);
        return;
      }
    }
    
    public void WindowSetHeight(int a)
    {
      if (m_WindowSetHeightDelegate != null)
      {
        m_WindowSetHeightDelegate(a);
        return;
      }
    }
    
    /// <summary>
    /// a arrives by value while b is returned by reference, so only b can carry the handler's
    /// answer back.
    /// </summary>
    public void WindowClosing(bool a, ref bool b)
    {
      if (m_WindowClosingDelegate != null)
      {
        m_WindowClosingDelegate(a, ref b);
        return;
      }
    }
    
    public void SetSecureLockIcon(int a)
    {
      if (m_SetSecureLockIconDelegate != null)
      {
        m_SetSecureLockIconDelegate(a);
        return;
      }
    }
    
    /// <summary>
    /// Internal, so only this assembly creates helpers; every slot starts null and the cookie 0
    /// until assigned after construction.
    /// </summary>
    internal _DWebBrowserEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_DownloadCompleteDelegate = null;
      m_DocumentCompleteDelegate = null;
      m_NavigateComplete2Delegate = null;
      m_BeforeNavigate2Delegate = null;
      m_StatusTextChangeDelegate = null;
      m_ProgressChangeDelegate = null;
      m_TitleChangeDelegate = null;
      m_DownloadBeginDelegate = null;
      m_CommandStateChangeDelegate = null;
      m_PropertyChangeDelegate = null;
      m_NewWindow2Delegate = null;
      m_OnQuitDelegate = null;
      m_NavigateErrorDelegate = null;
      m_WindowSetResizableDelegate = null;
      m_WindowSetLeftDelegate = null;
      m_WindowSetTopDelegate = null;
      m_WindowSetWidthDelegate = null;
      m_WindowSetHeightDelegate = null;
      m_WindowClosingDelegate = null;
      m_SetSecureLockIconDelegate = null;
    }
  }
}

/*
 * Receives callbacks from the check box's COM event source and forwards each one to a .NET
 * delegate. Each instance holds one delegate slot per event plus its Advise cookie. An event
 * method calls its delegate when the slot is set and otherwise does nothing, so a helper filled
 * for a single event ignores all the others.
 */
namespace XtremeSuiteControls
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// FHidden hides the type from type-library browsers. ClassInterfaceType.None exposes to COM only
  /// the implemented event interface, not a generated class interface.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _DCheckBoxEvents_SinkHelper : _DCheckBoxEvents
  {
    public _DCheckBoxEvents_ClickEventHandler m_ClickDelegate;
    public _DCheckBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
    public _DCheckBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
    public _DCheckBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
    public _DCheckBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
    public _DCheckBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
    public _DCheckBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
    public _DCheckBoxEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
    public _DCheckBoxEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
    /// <summary>
    /// Holds the cookie from IConnectionPoint.Advise for this helper, kept so that exactly this
    /// registration can be unadvised later; it is 0 until the provider stores it.
    /// </summary>
    public int m_dwCookie;
    
    public void Click()
    {
      if (m_ClickDelegate != null)
      {
        m_ClickDelegate();
        return;
      }
    }
    
    public void MouseDown(short a, short b, int c, int d)
    {
      if (m_MouseDownDelegate != null)
      {
        m_MouseDownDelegate(a, b, c, d);
        return;
      }
    }
    
    public void MouseMove(short a, short b, int c, int d)
    {
      if (m_MouseMoveDelegate != null)
      {
        m_MouseMoveDelegate(a, b, c, d);
        return;
      }
    }
    
    public void MouseUp(short a, short b, int c, int d)
    {
      if (m_MouseUpDelegate != null)
      {
        m_MouseUpDelegate(a, b, c, d);
        return;
      }
    }
    
    /// <summary>
    /// a is passed by reference, so a value the handler assigns to it goes back to the event
    /// source.
    /// </summary>
    public void KeyDown(ref short a, short b)
    {
      if (m_KeyDownDelegate != null)
      {
        m_KeyDownDelegate(ref a, b);
        return;
      }
    }
    
    /// <summary>
    /// As with KeyDown, a change the handler makes to a is returned to the caller.
    /// </summary>
    public void KeyPress(ref short a)
    {
      if (m_KeyPressDelegate != null)
      {
        m_KeyPressDelegate(ref a);
        return;
      }
    }
    
    public void KeyUp(ref short a, short b)
    {
      if (m_KeyUpDelegate != null)
      {
        m_KeyUpDelegate(ref a, b);
        return;
      }
    }
    
    /// <summary>
    /// b is passed by reference, so the handler's change to it is returned to the caller; the
    /// remaining arguments are passed through as received.
    /// </summary>
    public void OLEDragOver(DataObject a, ref int b, short c, short d, int e, int f, short g)
    {
      if (m_OLEDragOverDelegate != null)
      {
        m_OLEDragOverDelegate(a, ref b, c, d, e, f, g);
        return;
      }
    }
    
    public void OLEDragDrop(DataObject a, ref int b, short c, short d, int e, int f)
    {
      if (m_OLEDragDropDelegate != null)
      {
        m_OLEDragDropDelegate(a, ref b, c, d, e, f);
        return;
      }
    }
    
    /// <summary>
    /// Internal: the event provider creates instances and fills in one delegate and the cookie
    /// after Advise succeeds.
    /// </summary>
    internal _DCheckBoxEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_ClickDelegate = null;
      m_MouseDownDelegate = null;
      m_MouseMoveDelegate = null;
      m_MouseUpDelegate = null;
      m_KeyDownDelegate = null;
      m_KeyPressDelegate = null;
      m_KeyUpDelegate = null;
      m_OLEDragOverDelegate = null;
      m_OLEDragDropDelegate = null;
    }
  }
}

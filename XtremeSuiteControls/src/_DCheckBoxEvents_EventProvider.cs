/*
 * Connects .NET event subscriptions to the COM connection-point protocol for the check box's event
 * interface. The constructor stores the source's IConnectionPointContainer. The first add_ call
 * runs Init, which finds the connection point for the sink interface and creates the helper list.
 * Each add_ method advises a new _DCheckBoxEvents_SinkHelper holding only that one delegate and
 * records it with its cookie. Each remove_ method unadvises and drops the first helper whose
 * matching slot equals the argument. When the last helper goes, or on Dispose, the connection
 * point is released and both fields return to null, so a later add_ starts over with Init; all
 * add_, remove_ and Dispose calls lock on the instance.
 */
namespace XtremeSuiteControls
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Threading;
  using ComTypes = System.Runtime.InteropServices.ComTypes;
  
  
  internal sealed partial class _DCheckBoxEvents_EventProvider : _DCheckBoxEvents_Event, IDisposable
  {
    /// <summary>
    /// Holds the source object cast in the constructor; Init queries it each time the connection
    /// point has to be found again.
    /// </summary>
    private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per successful add_ call, in subscription order. It is null before the
    /// first add_ and again after the last remove_ or Dispose, which is what makes remove_ on an
    /// unconnected provider a no-op.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not connected: add_ methods test it to decide whether Init must run first, and
    /// Dispose tests it to decide whether anything needs unadvising.
    /// </summary>
    private ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Overwrites both fields, so it must run under the instance lock; it is called only from add_
    /// methods after they have entered it.
    /// </summary>
    private void Init()
    {
      ComTypes.IConnectionPoint v_ConnectionPoint = null;
      Guid sinkGuid;
      // Interface identifier of the sink interface, built from its 16 raw bytes and passed by
      // reference to FindConnectionPoint.
      sinkGuid = new Guid(new byte[] {
            155,
            190,
            135,
            127,
            132,
            135,
            24,
            75,
            151,
            109,
            248,
            137,
            193,
            248,
            177,
            233});
      // A failure HRESULT here surfaces as an exception before either field is assigned.
      // m_ConnectionPoint therefore stays null, and the next add_ call retries Init.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref sinkGuid, out v_ConnectionPoint);
      this.m_ConnectionPoint = ((ComTypes.IConnectionPoint)(v_ConnectionPoint));
      // A fresh list is created on every Init, which only runs while m_ConnectionPoint is null,
      // that is, before any helper is registered or after all of them were released.
      this.m_aEventSinkHelpers = new ArrayList();
    }
    
    /// <summary>
    /// Subscribes a Click handler by advising a helper of its own. Each subscription, even a repeat
    /// of the same delegate, gets a distinct cookie and list entry.
    /// </summary>
    public void add_Click(_DCheckBoxEvents_ClickEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        // Enter sits inside the try so the finally's Exit pairs with it. The lock makes Init,
        // Advise and the list update one step relative to other add_, remove_ and Dispose calls.
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          // Lazy connection: the first subscription, or the first one after the connection was
          // torn down, looks up the connection point.
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        // If Advise throws, the finally still releases the lock and the helper never reaches the
        // list, so nothing is left half-registered.
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        // The cookie is kept on the helper because Unadvise needs it later in remove_Click and
        // Dispose.
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_ClickDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Undoes one add_Click for the delegate a. Only the first matching helper is removed, so a
    /// delegate added twice must be removed twice. A null list, or a delegate that matches nothing,
    /// makes the call a no-op.
    /// </summary>
    public void remove_Click(_DCheckBoxEvents_ClickEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          // The count is read once before any removal; the loop exits right after its single
          // RemoveAt, so the stale count is never used to index the shortened list.
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            // Only helpers advised through add_Click have this slot set; the rest are skipped.
            // Delegate.Equals compares target and method, so a new delegate built from the same
            // object and method still matches.
            if (((v_sinkHelper.m_ClickDelegate != null) 
                        && (((v_sinkHelper.m_ClickDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              // The entry leaves the list before Unadvise runs. If Unadvise throws, the helper is
              // already gone and the exception propagates once the lock is released.
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              // The count was taken before removal. With 2 helpers, 1 < 2, so others remain and
              // the connection stays open. With 1 helper, the one just removed was the last.
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              // The last subscriber is gone: release the connection point's COM reference and null
              // both fields so the next add_ goes through Init again.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Same pattern as add_Click, but the handler goes into the helper's MouseDown slot while its
    /// other slots stay null.
    /// </summary>
    public void add_MouseDown(_DCheckBoxEvents_MouseDownEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        // Each subscription is its own Advise, so three MouseDown handlers mean three helpers,
        // each called back separately by the source.
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_MouseDownDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Matches only helpers created by add_MouseDown, because the other add_ methods leave this
    /// slot null.
    /// </summary>
    public void remove_MouseDown(_DCheckBoxEvents_MouseDownEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            if (((v_sinkHelper.m_MouseDownDelegate != null) 
                        && (((v_sinkHelper.m_MouseDownDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              // Example: Click and MouseDown each subscribed once gives a count of 2, so removing
              // the MouseDown helper keeps the connection open for the Click helper.
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              // Reached only when the removed helper was the sole entry; the connection point is
              // released, and its field and the list are cleared.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Registers a MouseMove handler in a new helper. The connection is created lazily here if no
    /// handler of any kind is currently attached.
    /// </summary>
    public void add_MouseMove(_DCheckBoxEvents_MouseMoveEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        // The out cookie identifies this helper's registration and is the only handle
        // remove_MouseMove and Dispose can use to cancel it.
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_MouseMoveDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes the first helper whose MouseMove slot equals a; later helpers holding an equal
    /// delegate stay advised.
    /// </summary>
    public void remove_MouseMove(_DCheckBoxEvents_MouseMoveEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            if (((v_sinkHelper.m_MouseMoveDelegate != null) 
                        && (((v_sinkHelper.m_MouseMoveDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              // Breaking here also matters for correctness: RemoveAt has shifted later entries
              // down, so continuing with the old count would overrun the list.
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Registers a MouseUp handler; the helper is listed only after Advise succeeds and its cookie
    /// is stored.
    /// </summary>
    public void add_MouseUp(_DCheckBoxEvents_MouseUpEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_MouseUpDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Mirror of add_MouseUp. It searches the list in subscription order and removes the first
    /// equal delegate.
    /// </summary>
    public void remove_MouseUp(_DCheckBoxEvents_MouseUpEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            if (((v_sinkHelper.m_MouseUpDelegate != null) 
                        && (((v_sinkHelper.m_MouseUpDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              // Another helper of any event kind keeps the connection alive; only the removal of
              // the final entry releases it.
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Registers a KeyDown handler. The helper passes the handler's changes to its ref argument
    /// back to the source.
    /// </summary>
    public void add_KeyDown(_DCheckBoxEvents_KeyDownEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_KeyDownDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes one KeyDown subscription; with no list (never connected, or already disposed)
    /// nothing happens.
    /// </summary>
    public void remove_KeyDown(_DCheckBoxEvents_KeyDownEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            if (((v_sinkHelper.m_KeyDownDelegate != null) 
                        && (((v_sinkHelper.m_KeyDownDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              // The count before removal decides teardown: 1 means the list is now empty and the
              // connection point can be released.
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Registers a KeyPress handler in its own helper and advises it with the connection point.
    /// </summary>
    public void add_KeyPress(_DCheckBoxEvents_KeyPressEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_KeyPressDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes the first helper whose KeyPress slot equals a, then tears down the connection if
    /// that helper was the only one.
    /// </summary>
    public void remove_KeyPress(_DCheckBoxEvents_KeyPressEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            if (((v_sinkHelper.m_KeyPressDelegate != null) 
                        && (((v_sinkHelper.m_KeyPressDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              // The COM reference obtained by Init is released here, and nulling the field makes
              // the next add_ call rerun Init.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Registers a KeyUp handler following the same lock, lazy-connect, advise and record sequence.
    /// </summary>
    public void add_KeyUp(_DCheckBoxEvents_KeyUpEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_KeyUpDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes one KeyUp subscription. Helpers advised for other events are skipped because their
    /// KeyUp slot is null.
    /// </summary>
    public void remove_KeyUp(_DCheckBoxEvents_KeyUpEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            if (((v_sinkHelper.m_KeyUpDelegate != null) 
                        && (((v_sinkHelper.m_KeyUpDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Registers an OLEDragOver handler; its helper is advised like every other event's, with its
    /// own cookie.
    /// </summary>
    public void add_OLEDragOver(_DCheckBoxEvents_OLEDragOverEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_OLEDragOverDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes the first OLEDragOver subscription whose delegate equals a.
    /// </summary>
    public void remove_OLEDragOver(_DCheckBoxEvents_OLEDragOverEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            if (((v_sinkHelper.m_OLEDragOverDelegate != null) 
                        && (((v_sinkHelper.m_OLEDragOverDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Registers an OLEDragDrop handler in a new helper and advises it.
    /// </summary>
    public void add_OLEDragDrop(_DCheckBoxEvents_OLEDragDropEventHandler a)
    {
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      int v_dwCookie;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
        v_sinkHelper = new _DCheckBoxEvents_SinkHelper();
        v_dwCookie = 0;
        this.m_ConnectionPoint.Advise(v_sinkHelper, out v_dwCookie);
        v_sinkHelper.m_dwCookie = v_dwCookie;
        v_sinkHelper.m_OLEDragDropDelegate = a;
        this.m_aEventSinkHelpers.Add(v_sinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Removes one OLEDragDrop subscription; repeated subscriptions of the same delegate need
    /// repeated calls.
    /// </summary>
    public void remove_OLEDragDrop(_DCheckBoxEvents_OLEDragDropEventHandler a)
    {
      int v_numEventSinkHelpers;
      int v_index;
      _DCheckBoxEvents_SinkHelper v_sinkHelper;
      try
      {
        System.Threading.Monitor.Enter(this);
        if ((this.m_aEventSinkHelpers != null))
        {
          v_numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
          for (v_index = 0; (v_index < v_numEventSinkHelpers); v_index++)
          {
            v_sinkHelper = ((_DCheckBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[v_index]));
            if (((v_sinkHelper.m_OLEDragDropDelegate != null) 
                        && (((v_sinkHelper.m_OLEDragDropDelegate.Equals(a) == true)
                        ? 1
                        : 0)
                        != 0)))
            {
              this.m_aEventSinkHelpers.RemoveAt(v_index);
              this.m_ConnectionPoint.Unadvise(v_sinkHelper.m_dwCookie);
              if ((1 < v_numEventSinkHelpers))
              {
                break;
              }
              System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
              this.m_ConnectionPoint = null;
              this.m_aEventSinkHelpers = null;
              break;
            }
          }
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    
    /// <summary>
    /// Only stores the source; no connection is made until a handler is added. The explicit cast
    /// throws InvalidCastException if a does not expose IConnectionPointContainer.
    /// </summary>
    public _DCheckBoxEvents_EventProvider(object a)
    {
      this.m_ConnectionPointContainer = ((ComTypes.IConnectionPointContainer)(a));
    }
    
    /// <summary>
    /// Tears down every remaining subscription at once by unadvising each helper with its cookie,
    /// then releasing the connection point. With no active connection it changes nothing, and a
    /// later add_ call would reconnect through Init.
    /// </summary>
    public void Dispose()
    {
      lock (this)
      {
        if (this.m_ConnectionPoint != null)
        {
          // Every listed helper is unadvised, whichever event it was advised for.
          int count = this.m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            _DCheckBoxEvents_SinkHelper helper = (_DCheckBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          }
          System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
          this.m_ConnectionPoint = null;
          this.m_aEventSinkHelpers = null;
        }
      }
      // Called outside the lock, and also when there was nothing to disconnect.
      GC.SuppressFinalize(this);
    }
  }
}

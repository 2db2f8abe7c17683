/*
 * Connects managed handlers to a COM grid control's event connection point, and disconnects them
 * again. Each event's add accessor finds the connection point lazily through the container passed
 * to the constructor, using Init. It then creates a new _DSSDBGridEvents_SinkHelper, advises it to
 * get a cookie, stores the cookie and the handler on that helper, and appends the helper to one
 * list shared by all events. The matching remove accessor scans that list for the first helper
 * whose field for that event equals the handler and unadvises its cookie. When that was the only
 * helper left, it also releases the connection point and clears both fields, so the next add
 * starts over. Every accessor locks on the provider instance, so subscription changes to different
 * events never interleave.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace SSDataWidgets_B
{
  #region _DSSDBGridEventMulticaster
  [System.Runtime.InteropServices.ComVisible(false)]
  internal sealed partial class _DSSDBGridEvents_EventProvider : _DSSDBGridEvents_Event, IDisposable
  {
    /// <summary>
    /// Set once by the constructor and never cleared. Init asks it for the connection point each
    /// time the provider connects, including after a full teardown.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one _DSSDBGridEvents_SinkHelper per active subscription, with helpers for every event
    /// kind mixed together. It is null before the first add and again after the last remove, so its
    /// Count is the number of live Advise cookies.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// The single connection point on which all sinks are advised. Null means not connected, and
    /// every add accessor checks this to decide whether Init must run first.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Called only from add accessors while the lock is held, and only when m_ConnectionPoint is
    /// null, so it runs once per connected period. It must precede any Advise because it creates
    /// both the connection point and the helper list.
    /// </summary>
    private void Init()
    {
      IConnectionPoint oConnectionPoint = null;
      // Interface identifier of the control's outgoing event interface. It must name the interface
      // the sink helpers are advised for, or the container has no matching connection point.
      Guid gApplicationEventsGUID = new Guid(0xa7a61124, 0x0eaa, 0x11d1, 0xb2, 0x2f, 0x00, 0x00, 0xc0, 0x8c, 0x00, 0xc4);
      // Asks the container for the connection point of that interface. A failing HRESULT surfaces
      // as an exception; in that case neither field is assigned, and the add that called Init
      // fails before any Advise.
      m_ConnectionPointContainer.FindConnectionPoint(ref gApplicationEventsGUID, out oConnectionPoint);
      m_ConnectionPoint = (IConnectionPoint)oConnectionPoint;
      // A fresh, empty list is created on each Init, so no helpers from an earlier connected
      // period carry over.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Handlers are not kept in a delegate field of this class. Each subscription gets its own sink
    /// helper, and the handler is stored on it, here in m_InitColumnPropsDelegate; every event
    /// below repeats this add and remove shape with its own field.
    /// </summary>
    public event _DSSDBGridEvents_InitColumnPropsEventHandler InitColumnProps
    {
      add
      {
        // Locking the provider makes the lazy Init, the Advise and the list update one step with
        // respect to every other add and remove on this instance.
        lock (this)
        {
          // Connects on first use. Either nothing was ever added, or the last handler of any event
          // was removed and the connection point released.
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          // A new helper is created for every subscription, even when handlers for this or other
          // events are already attached.
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          // Advise registers the helper with the control and returns the cookie for this
          // registration. If Advise throws, the helper is never listed and the lock statement
          // releases the lock.
          m_ConnectionPoint.Advise(o, out iCookie);
          // The cookie is the only handle Unadvise accepts, so it must travel with the helper that
          // the remove accessor will later find.
          o.m_dwCookie = iCookie;
          // Only this one delegate field is set and the others stay null, which is how remove
          // tells helpers of different events apart.
          o.m_InitColumnPropsDelegate = value;
          // Listing the helper is what makes the subscription removable. Adding handlers A and B
          // grows the list from zero to two entries holding two separate cookies.
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          // The list is null when nothing is attached, so a remove before any add, or after the
          // last remove, does nothing and never connects.
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            // Count is read once. The loop can rely on it because it stops right after its single
            // RemoveAt.
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              // The null check skips helpers made for other events. Equals uses delegate equality,
              // so a delegate built again from the same method and target still matches; a null
              // value never matches anything.
              if (o.m_InitColumnPropsDelegate != null && o.m_InitColumnPropsDelegate.Equals(value))
              {
                // The helper leaves the list before Unadvise runs, so if Unadvise throws, the list
                // no longer holds it.
                m_aEventSinkHelpers.RemoveAt(i);
                // Revokes only this helper's registration; helpers for the same or other events
                // stay advised.
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                // c is the count taken before RemoveAt, so 1 here means the list is now empty
                // across all events, not just this one.
                if (c == 1)
                {
                  // Drops the runtime's reference to the connection point once no sink uses it.
                  // The last cookie was already revoked just before, while the pointer was still
                  // valid.
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  // Clearing both fields returns the provider to its unconnected state, so the
                  // next add for any event runs Init again.
                  m_aEventSinkHelpers = null;
                }
                // Stops at the first match, so a handler added twice has two helpers and needs two
                // removes. With list [A, A], the first remove takes index 0 and leaves one entry.
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Trace: adding handlers A then B to a fresh provider runs Init once, advises two helpers (say
    /// with cookies 1 and 2) and lists them at indexes 0 and 1. Removing B finds no match at index
    /// 0, matches at index 1, unadvises cookie 2, and keeps the connection because c was 2.
    /// </summary>
    public event _DSSDBGridEvents_KeyDownEventHandler KeyDown
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_KeyDownDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            // This count spans the KeyDown helpers and those of every other event, since all share
            // one list.
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_KeyDownDelegate != null && o.m_KeyDownDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Click helpers share the list with helpers of every other event. With one KeyDown and one
    /// Click handler attached, removing the Click handler sees c == 2, so the connection point and
    /// the KeyDown subscription stay intact.
    /// </summary>
    public event _DSSDBGridEvents_ClickEventHandler Click
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ClickDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ClickDelegate != null && o.m_ClickDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Removing a DblClick handler that was never added walks all c entries and matches none,
    /// because their m_DblClickDelegate is null or different. The list, the cookies and the
    /// connection are left untouched.
    /// </summary>
    public event _DSSDBGridEvents_DblClickEventHandler DblClick
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_DblClickDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_DblClickDelegate != null && o.m_DblClickDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Adding the same delegate twice creates two helpers and two Advise registrations. One remove
    /// unadvises only the first one found by index; the other registration stays until a second
    /// remove.
    /// </summary>
    public event _DSSDBGridEvents_KeyPressEventHandler KeyPress
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_KeyPressDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_KeyPressDelegate != null && o.m_KeyPressDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// A KeyUp remove issued before any add finds m_aEventSinkHelpers null and returns at once. It
    /// never calls Init, so no connection point is looked up just to unsubscribe.
    /// </summary>
    public event _DSSDBGridEvents_KeyUpEventHandler KeyUp
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_KeyUpDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_KeyUpDelegate != null && o.m_KeyUpDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The removal loop tests i &lt; c, where c was read before RemoveAt. Because the loop breaks
    /// immediately after removing, it never reads past the shortened list. For a list of 3 with the
    /// match at index 2, i runs 0, 1, 2 and then stops.
    /// </summary>
    public event _DSSDBGridEvents_MouseDownEventHandler MouseDown
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_MouseDownDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_MouseDownDelegate != null && o.m_MouseDownDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Teardown depends on the total across all events. With only a MouseMove handler attached,
    /// removing it sees c == 1, releases the connection point and nulls both fields; the next add
    /// of any event then calls Init again.
    /// </summary>
    public event _DSSDBGridEvents_MouseMoveEventHandler MouseMove
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_MouseMoveDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_MouseMoveDelegate != null && o.m_MouseMoveDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// After a teardown, adding a MouseUp handler finds m_ConnectionPoint null. Init therefore
    /// looks the connection point up again on the container kept since construction and starts a
    /// new empty list before advising.
    /// </summary>
    public event _DSSDBGridEvents_MouseUpEventHandler MouseUp
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_MouseUpDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_MouseUpDelegate != null && o.m_MouseUpDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Delegate equality compares method and target. Unsubscribing with a new delegate built from
    /// the same instance method of the same object removes the helper; one built from another
    /// object of the same class does not.
    /// </summary>
    public event _DSSDBGridEvents_BtnClickEventHandler BtnClick
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_BtnClickDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_BtnClickDelegate != null && o.m_BtnClickDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// If Advise throws, o is never added to the list and the exception leaves the accessor. If
    /// Init had just run, the provider stays connected with an empty list, so a later remove finds
    /// nothing to revoke and the connection point is kept.
    /// </summary>
    public event _DSSDBGridEvents_AfterColUpdateEventHandler AfterColUpdate
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_AfterColUpdateDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_AfterColUpdateDelegate != null && o.m_AfterColUpdateDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Every accessor locks on this same object, so a BeforeColUpdate add on one thread waits for,
    /// say, a Click remove on another. Any outside code that locks on the provider instance also
    /// takes part in this serialization.
    /// </summary>
    public event _DSSDBGridEvents_BeforeColUpdateEventHandler BeforeColUpdate
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_BeforeColUpdateDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_BeforeColUpdateDelegate != null && o.m_BeforeColUpdateDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Only m_BeforeInsertDelegate is assigned on the helper, and the remove test requires that
    /// field to be non-null. Helpers created for other events are therefore passed over, even when
    /// they hold the very same delegate object.
    /// </summary>
    public event _DSSDBGridEvents_BeforeInsertEventHandler BeforeInsert
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_BeforeInsertDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_BeforeInsertDelegate != null && o.m_BeforeInsertDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Trace with the list [Click helper, BeforeUpdate helper, KeyUp helper]: c is 3. Index 0 is
    /// skipped because its BeforeUpdate field is null, index 1 matches, and RemoveAt(1) leaves
    /// [Click, KeyUp]. Its cookie is unadvised, c is not 1, and the loop breaks.
    /// </summary>
    public event _DSSDBGridEvents_BeforeUpdateEventHandler BeforeUpdate
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_BeforeUpdateDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_BeforeUpdateDelegate != null && o.m_BeforeUpdateDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The cookie stored on the helper is the only record of this registration. The remove accessor
    /// passes exactly that value to Unadvise, so each ColResize subscription can be revoked
    /// independently of the others.
    /// </summary>
    public event _DSSDBGridEvents_ColResizeEventHandler ColResize
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ColResizeDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ColResizeDelegate != null && o.m_ColResizeDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// In the remove accessor, the helper is taken off the list before Unadvise runs. If Unadvise
    /// throws, the helper is already gone, and repeating the same remove finds no match.
    /// </summary>
    public event _DSSDBGridEvents_RowResizeEventHandler RowResize
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_RowResizeDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_RowResizeDelegate != null && o.m_RowResizeDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The list is an untyped ArrayList, and remove casts every element to
    /// _DSSDBGridEvents_SinkHelper. The cast holds because every add accessor stores only such
    /// helpers.
    /// </summary>
    public event _DSSDBGridEvents_HeadClickEventHandler HeadClick
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_HeadClickDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_HeadClickDelegate != null && o.m_HeadClickDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Each add registers its own sink, so the control sees as many advised sinks as there are
    /// subscriptions across all events. Three RowColChange handlers mean three cookies on the one
    /// connection point.
    /// </summary>
    public event _DSSDBGridEvents_RowColChangeEventHandler RowColChange
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_RowColChangeDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_RowColChangeDelegate != null && o.m_RowColChangeDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The null check and Init sit inside the lock. If two threads add Scroll handlers at the same
    /// moment, only one connects; the second sees m_ConnectionPoint already set and goes straight
    /// to Advise.
    /// </summary>
    public event _DSSDBGridEvents_ScrollEventHandler Scroll
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ScrollDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ScrollDelegate != null && o.m_ScrollDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// On the last removal the order is fixed: Unadvise first, while m_ConnectionPoint is still
    /// referenced, then ReleaseComObject, then clearing the fields. Swapping the first two would
    /// call Unadvise through a released wrapper.
    /// </summary>
    public event _DSSDBGridEvents_ChangeEventHandler Change
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ChangeDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ChangeDelegate != null && o.m_ChangeDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// value is stored as given, without combining it with earlier handlers. A multicast delegate
    /// passed in is kept on one helper and is matched only by an equal multicast delegate.
    /// </summary>
    public event _DSSDBGridEvents_GrpHeadClickEventHandler GrpHeadClick
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_GrpHeadClickDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_GrpHeadClickDelegate != null && o.m_GrpHeadClickDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Three ComboDropDown adds produce helpers at indexes 0, 1 and 2, each holding the cookie its
    /// own Advise returned. Removing the second handler unadvises only the cookie at index 1 and
    /// shifts the third helper down to index 1.
    /// </summary>
    public event _DSSDBGridEvents_ComboDropDownEventHandler ComboDropDown
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ComboDropDownDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ComboDropDownDelegate != null && o.m_ComboDropDownDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The connection point is shared by all events. A SplitterMove add made while other handlers
    /// are attached skips Init and only advises one more helper on the existing connection point.
    /// </summary>
    public event _DSSDBGridEvents_SplitterMoveEventHandler SplitterMove
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_SplitterMoveDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_SplitterMoveDelegate != null && o.m_SplitterMoveDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// c and i are locals of this call. The lock keeps another thread from changing the list
    /// between reading Count and calling RemoveAt.
    /// </summary>
    public event _DSSDBGridEvents_GrpResizeEventHandler GrpResize
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_GrpResizeDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_GrpResizeDelegate != null && o.m_GrpResizeDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// As long as Advise and Unadvise succeed, each add grows the list by one and each matching
    /// remove shrinks it by one. The list length then equals the number of advised cookies not yet
    /// revoked.
    /// </summary>
    public event _DSSDBGridEvents_ComboCloseUpEventHandler ComboCloseUp
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ComboCloseUpDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ComboCloseUpDelegate != null && o.m_ComboCloseUpDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Add appends, so the list keeps subscriptions in the order they were made. The remove scan
    /// starts at index 0, so among duplicate RowLoaded subscriptions the oldest is revoked first.
    /// </summary>
    public event _DSSDBGridEvents_RowLoadedEventHandler RowLoaded
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_RowLoadedDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_RowLoadedDelegate != null && o.m_RowLoadedDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// After the last removal both fields are null. A second remove of the same AfterDelete handler
    /// then hits the null-list check and returns without touching the released connection point.
    /// </summary>
    public event _DSSDBGridEvents_AfterDeleteEventHandler AfterDelete
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_AfterDeleteDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_AfterDeleteDelegate != null && o.m_AfterDeleteDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Init is reached only through an add accessor. A provider that is constructed but never gets
    /// a handler for BeforeDelete or any other event never calls FindConnectionPoint.
    /// </summary>
    public event _DSSDBGridEvents_BeforeDeleteEventHandler BeforeDelete
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_BeforeDeleteDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_BeforeDeleteDelegate != null && o.m_BeforeDeleteDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// A full cycle: add AfterUpdate handler H runs Init and Advise, giving list [H]; add Click
    /// handler K gives [H, K]. Removing H sees c = 2 and leaves [K] with the connection kept.
    /// Removing K sees c = 1, empties the list, releases the connection point and nulls both
    /// fields.
    /// </summary>
    public event _DSSDBGridEvents_AfterUpdateEventHandler AfterUpdate
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_AfterUpdateDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_AfterUpdateDelegate != null && o.m_AfterUpdateDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// remove compares against value only after confirming the stored delegate is non-null, so
    /// Equals is never called on a null field.
    /// </summary>
    public event _DSSDBGridEvents_AfterInsertEventHandler AfterInsert
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_AfterInsertDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_AfterInsertDelegate != null && o.m_AfterInsertDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The helper list is walked in insertion order. The cost of a remove grows with the total
    /// number of subscriptions across all events, since helpers of other events are scanned and
    /// skipped.
    /// </summary>
    public event _DSSDBGridEvents_UnboundReadDataEventHandler UnboundReadData
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_UnboundReadDataDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_UnboundReadDataDelegate != null && o.m_UnboundReadDataDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Advise is called while the lock is held. The control's registration call therefore completes
    /// before any other add or remove on this provider can begin.
    /// </summary>
    public event _DSSDBGridEvents_UnboundAddDataEventHandler UnboundAddData
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_UnboundAddDataDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_UnboundAddDataDelegate != null && o.m_UnboundAddDataDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Suppose helpers whose m_UnboundWriteDataDelegate equals value sit at indexes 1 and 3. One
    /// remove revokes index 1 only; the helper at index 3 moves to index 2 and stays advised.
    /// </summary>
    public event _DSSDBGridEvents_UnboundWriteDataEventHandler UnboundWriteData
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_UnboundWriteDataDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_UnboundWriteDataDelegate != null && o.m_UnboundWriteDataDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Helpers made here differ from those of other events only in which delegate field holds
    /// value. The cookie field, the list and the connection point are handled the same way as
    /// everywhere else.
    /// </summary>
    public event _DSSDBGridEvents_UnboundDeleteRowEventHandler UnboundDeleteRow
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_UnboundDeleteRowDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_UnboundDeleteRowDelegate != null && o.m_UnboundDeleteRowDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The accessors release the connection point only when a matching remove leaves the list
    /// empty. While any UnboundPositionData or other subscription remains, the connection point and
    /// every listed helper stay referenced.
    /// </summary>
    public event _DSSDBGridEvents_UnboundPositionDataEventHandler UnboundPositionData
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_UnboundPositionDataDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_UnboundPositionDataDelegate != null && o.m_UnboundPositionDataDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// m_dwCookie is written right after Advise returns and before the helper is listed. Any helper
    /// that remove can find therefore already carries its cookie.
    /// </summary>
    public event _DSSDBGridEvents_ColMoveEventHandler ColMove
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ColMoveDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ColMoveDelegate != null && o.m_ColMoveDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// A ColSwap remove that matches index 0 of a one-element list takes the teardown path:
    /// RemoveAt(0), Unadvise, c == 1, ReleaseComObject, both fields nulled, then break.
    /// </summary>
    public event _DSSDBGridEvents_ColSwapEventHandler ColSwap
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ColSwapDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ColSwapDelegate != null && o.m_ColSwapDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// value may be any delegate of the GrpMove handler type. The accessor does not inspect it
    /// beyond storing it on the helper.
    /// </summary>
    public event _DSSDBGridEvents_GrpMoveEventHandler GrpMove
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_GrpMoveDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_GrpMoveDelegate != null && o.m_GrpMoveDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// GrpSwap subscriptions count toward the shared total. While one is attached, removing
    /// handlers of other events never releases the connection point.
    /// </summary>
    public event _DSSDBGridEvents_GrpSwapEventHandler GrpSwap
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_GrpSwapDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_GrpSwapDelegate != null && o.m_GrpSwapDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The i++ at the end of the loop body runs only for helpers that do not match. A match exits
    /// through break, so i is never advanced past a removed slot.
    /// </summary>
    public event _DSSDBGridEvents_SelChangeEventHandler SelChange
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_SelChangeDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_SelChangeDelegate != null && o.m_SelChangeDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// When the list had one entry, c is still 1 even though RemoveAt has already emptied the list.
    /// Because the test uses the count read before removal, 1 and not 0 marks the last
    /// subscription.
    /// </summary>
    public event _DSSDBGridEvents_UpdateErrorEventHandler UpdateError
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_UpdateErrorDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_UpdateErrorDelegate != null && o.m_UpdateErrorDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Add and remove for BeforeRowColChange touch only the shared fields and the helper they
    /// create or find. They read other helpers' delegate fields only to skip them.
    /// </summary>
    public event _DSSDBGridEvents_BeforeRowColChangeEventHandler BeforeRowColChange
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_BeforeRowColChangeDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_BeforeRowColChangeDelegate != null && o.m_BeforeRowColChangeDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// ScrollAfter and Scroll use separate fields on the helper. A handler attached to Scroll is
    /// not found by ScrollAfter's remove, and the reverse also holds.
    /// </summary>
    public event _DSSDBGridEvents_ScrollAfterEventHandler ScrollAfter
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ScrollAfterDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ScrollAfterDelegate != null && o.m_ScrollAfterDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Example with mixed events: list [Error E, Click K, Error E2]. Removing E2 finds E at index 0
    /// (not equal) and a null Error field at index 1, then matches at index 2. RemoveAt(2) leaves
    /// [E, K], and since c was 3 the connection is kept.
    /// </summary>
    public event _DSSDBGridEvents_ErrorEventHandler Error
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ErrorDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ErrorDelegate != null && o.m_ErrorDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// ReleaseComObject decrements the runtime wrapper's reference count on the connection point.
    /// Nulling m_ConnectionPoint right after it means no later call goes through the released
    /// wrapper.
    /// </summary>
    public event _DSSDBGridEvents_AfterPosChangedEventHandler AfterPosChanged
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_AfterPosChangedDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_AfterPosChangedDelegate != null && o.m_AfterPosChangedDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// On teardown the list is set to null rather than cleared. That is why the null check at the
    /// top of remove works as the sign that the provider is disconnected.
    /// </summary>
    public event _DSSDBGridEvents_RowExportEventHandler RowExport
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_RowExportDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_RowExportDelegate != null && o.m_RowExportDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Each RowPrint handler costs one Advise call on the control. A form that attaches one handler
    /// to each of ten events holds ten cookies on the single connection point.
    /// </summary>
    public event _DSSDBGridEvents_RowPrintEventHandler RowPrint
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_RowPrintDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_RowPrintDelegate != null && o.m_RowPrintDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    public event _DSSDBGridEvents_PrintBeginEventHandler PrintBegin
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          // The initial 0 is overwritten by Advise's out parameter before it is stored on the
          // helper.
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_PrintBeginDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_PrintBeginDelegate != null && o.m_PrintBeginDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// The lock is held across the COM calls Advise, Unadvise and ReleaseComObject. A slow call
    /// into the control therefore delays every other subscription change on this provider until it
    /// returns.
    /// </summary>
    public event _DSSDBGridEvents_PrintErrorEventHandler PrintError
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_PrintErrorDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_PrintErrorDelegate != null && o.m_PrintErrorDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Adding a PrintInitialize handler right after the last handler of any other event was removed
    /// reconnects from scratch. Init finds the connection point anew, and the earlier cookies, all
    /// already revoked, play no part.
    /// </summary>
    public event _DSSDBGridEvents_PrintInitializeEventHandler PrintInitialize
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_PrintInitializeDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_PrintInitializeDelegate != null && o.m_PrintInitializeDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    /// <summary>
    /// Any further event would follow this same shape with its own helper field. If its add
    /// accessor skipped the list Add, its cookie could never be revoked, and c == 1 could trigger
    /// teardown while that sink was still advised.
    /// </summary>
    public event _DSSDBGridEvents_ValidationErrorEventHandler ValidationError
    {
      add
      {
        lock (this)
        {
          if (m_ConnectionPoint == null)
          {
            this.Init();
          }
          _DSSDBGridEvents_SinkHelper o = new _DSSDBGridEvents_SinkHelper();
          int iCookie = 0;
          m_ConnectionPoint.Advise(o, out iCookie);
          o.m_dwCookie = iCookie;
          o.m_ValidationErrorDelegate = value;
          m_aEventSinkHelpers.Add(o);
        }
      }
      remove
      {
        lock (this)
        {
          if (m_aEventSinkHelpers != null)
          {
            int i = 0;
            int c = m_aEventSinkHelpers.Count;
            while (i < c)
            {
              _DSSDBGridEvents_SinkHelper o = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
              if (o.m_ValidationErrorDelegate != null && o.m_ValidationErrorDelegate.Equals(value))
              {
                m_aEventSinkHelpers.RemoveAt(i);
                m_ConnectionPoint.Unadvise(o.m_dwCookie);
                if (c == 1)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }
                break;
              }
              i++;
            }
          }
        }
      }
    }
    // Constructor
    public _DSSDBGridEvents_EventProvider(Object container)
    {
      // Only stores the container, and no COM call is made until the first add. The cast throws
      // InvalidCastException if the object does not implement IConnectionPointContainer.
      m_ConnectionPointContainer = (IConnectionPointContainer)container;
    }
    /// <summary>
    /// Runs the class's sink cleanup directly, then tells the garbage collector not to run the
    /// finalizer for this object again, so the cleanup happens once.
    /// </summary>
    public void Dispose()
    {
      lock (this)
      {
        if (m_ConnectionPoint != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            _DSSDBGridEvents_SinkHelper helper = (_DSSDBGridEvents_SinkHelper)m_aEventSinkHelpers[i];
            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          }
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      // Called only after the cleanup returns. If the cleanup throws, the object stays registered for
      // finalization.
      GC.SuppressFinalize(this);
    }
  }
  #endregion
}

/*
 * Bridges COM connection-point events from the XtremeCommandBars controls to .NET delegates, and
 * declares managed views of several COM classes and one enum. Each event provider wraps an
 * object's IConnectionPointContainer. On the first handler added, it looks up one connection
 * point, then gives every added handler its own sink helper, which it registers with Advise and
 * keeps in a list along with the returned cookie. When the COM object raises an event, it calls
 * the sink helper's method, and that method forwards the call to the stored delegate if one is
 * set. Removing a handler unadvises its helper by cookie, and removing the last one releases the
 * connection point; Dispose unadvises every helper still in the list. The COM classes are
 * ComImport declarations, so their extern members are dispatched to the underlying COM object by
 * dispatch ID.
 */
namespace XtremeCommandBars
{
	/// <summary>
	/// Sink helper for the image manager events. It has no forwarding methods, so the cookie field
	/// is its only state, and the FHidden flag keeps it out of type browsers.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DImageManagerEvents_SinkHelper : XtremeCommandBars._DImageManagerEvents
	{
		/// <summary>
		/// Cookie from IConnectionPoint.Advise; it stays 0 until an event provider stores the real
		/// value.
		/// </summary>
		public int m_dwCookie;

		internal _DImageManagerEvents_SinkHelper()

		{

			this.m_dwCookie = 0;

		}

	}
	internal sealed partial class _DImageManagerEvents_EventProvider : XtremeCommandBars._DImageManagerEvents_Event, System.IDisposable
	{
		
		/// <summary>
		/// Set once by the constructor and kept for the object's lifetime, so Init can run again
		/// after the connection point has been released.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One sink helper per Advise call; null until Init runs.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until Init finds the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface and starts an empty helper list.
		/// It overwrites both fields, so callers run it only while m_ConnectionPoint is null.
		/// </summary>
		private void Init()

		{

			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// Interface ID of the outgoing event interface, built from its 16-byte form; it must
			// match the source's interface or FindConnectionPoint finds nothing.
			System.Guid tempGuid = new System.Guid(new byte[]{146,229,179,195,243,224,207,72,189,29,83,5,164,244,108,153});
			// The container fills in the out argument; if the lookup fails, the COM error surfaces
			// as an exception here.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();

		}

		/// <summary>
		/// A COM object that does not support IConnectionPointContainer makes this cast throw
		/// InvalidCastException. A null Obj passes the cast and fails later, the first time Init
		/// uses the container.
		/// </summary>
		public _DImageManagerEvents_EventProvider(System.Object Obj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Obj;
		}

		/// <summary>
		/// Holds no connections to unadvise, so disposing just suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			// this.Finalize();
			System.GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// Receives tab workspace events from COM. Each instance is advised for a single handler, so at
	/// most one of its four delegates is set and the other event methods do nothing on it.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class ITabWorkspaceEvents_SinkHelper : XtremeCommandBars.ITabWorkspaceEvents
	{
		
		/// <summary>
		/// Delegate fields are public so the event provider can assign them directly after Advise.
		/// </summary>
		public XtremeCommandBars.ITabWorkspaceEvents_RClickEventHandler m_RClickDelegate;

		public XtremeCommandBars.ITabWorkspaceEvents_NewItemEventHandler m_NewItemDelegate;

		public XtremeCommandBars.ITabWorkspaceEvents_SelectedChangedEventHandler m_SelectedChangedDelegate;

		public XtremeCommandBars.ITabWorkspaceEvents_BeforeItemClickEventHandler m_BeforeItemClickDelegate;

		/// <summary>
		/// Cookie returned by Advise, which the provider passes back to Unadvise to detach this
		/// helper.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Invoked by the COM source; it forwards to the handler only if this helper was created
		/// for RClick, and otherwise ignores the call.
		/// </summary>
		public void RClick(XtremeCommandBars.TabControlItem Item)
		{

			if (this.m_RClickDelegate != null)
			{
				this.m_RClickDelegate(Item);

				return;
			}

		}

		public void NewItem(XtremeCommandBars.TabControlItem Item)
		{

			if (this.m_NewItemDelegate != null)
			{
				this.m_NewItemDelegate(Item);

				return;
			}

		}

		public void SelectedChanged(XtremeCommandBars.TabControlItem Item)
		{

			if (this.m_SelectedChangedDelegate != null)
			{
				this.m_SelectedChangedDelegate(Item);

				return;
			}

		}

		public void BeforeItemClick(XtremeCommandBars.TabControlItem Item)
		{

			if (this.m_BeforeItemClickDelegate != null)
			{
				this.m_BeforeItemClickDelegate(Item);

				return;
			}

		}

		/// <summary>
		/// Internal so that only code in this assembly, such as the providers, creates helpers;
		/// every delegate starts null until the provider assigns one.
		/// </summary>
		internal ITabWorkspaceEvents_SinkHelper()

		{

			this.m_dwCookie = 0;

			this.m_RClickDelegate = null;

			this.m_NewItemDelegate = null;

			this.m_SelectedChangedDelegate = null;

			this.m_BeforeItemClickDelegate = null;

		}

	}
	internal sealed partial class ITabWorkspaceEvents_EventProvider : XtremeCommandBars.ITabWorkspaceEvents_Event, System.IDisposable
	{
		
		/// <summary>
		/// Source object passed to the constructor and kept for later calls to Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sink helpers in the order they were added; a handler added twice appears twice.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Also serves as the "initialized" flag: the add methods call Init whenever it is null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lookup as the other providers, using this event interface's ID. It must run under
		/// the lock held by its callers.
		/// </summary>
		private void Init()

		{

			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// Interface ID of the tab workspace event interface, in 16-byte form.
			System.Guid tempGuid = new System.Guid(new byte[]{22,123,10,24,232,123,236,66,135,12,136,73,245,84,15,20});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();

		}

		/// <summary>
		/// Attaches a handler by creating a new helper and advising it, under lock(this) so
		/// concurrent adds and removes cannot corrupt the list or the connection point.
		/// </summary>
		public void add_RClick(XtremeCommandBars.ITabWorkspaceEvents_RClickEventHandler Handler)
		{

			lock(this)

			{

				// Lazy setup: the connection point is acquired on the first add and again on the
				// first add after the last removal or after Dispose.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}

				XtremeCommandBars.ITabWorkspaceEvents_SinkHelper tempSinkHelper = new XtremeCommandBars.ITabWorkspaceEvents_SinkHelper();
				int tempCookie = 0;

				// Advise is called before the delegate is assigned, so an event raised during
				// Advise reaches a helper with no delegate and is dropped.
				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);

				// The cookie is kept on the helper itself, which is how the remove methods and
				// Dispose find the cookie to unadvise.
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_RClickDelegate = Handler;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);

			}

		}

		/// <summary>
		/// Detaches the first helper whose RClick delegate equals Handler. If there is no match, or
		/// no helper list exists, nothing changes.
		/// </summary>
		public void remove_RClick(XtremeCommandBars.ITabWorkspaceEvents_RClickEventHandler Handler)
		{

			lock(this)

			{

				// The list is null before the first add, after the last removal, and after
				// Dispose, so a remove in those states does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					// Count is captured before the loop; this is safe because the loop exits right
					// after its single RemoveAt.
					int iSize = this.m_aEventSinkHelpers.Count;
					System.Int32 iCounter = 0;

					for(; iCounter < iSize; iCounter++)

					{
						XtremeCommandBars.ITabWorkspaceEvents_SinkHelper tempSinkHelper = (XtremeCommandBars.ITabWorkspaceEvents_SinkHelper)this.m_aEventSinkHelpers[iCounter];

						// Delegate equality compares the target and method, so the same method on
						// the same object matches even if the delegate instance is different.
						if (tempSinkHelper.m_RClickDelegate != null && tempSinkHelper.m_RClickDelegate.Equals(Handler) == true)
						{
							// The helper leaves the list first, then its cookie is unadvised, so
							// the COM source stops calling it.
							this.m_aEventSinkHelpers.RemoveAt(iCounter);
							this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

							// iSize is the count before removal. For example, with an RClick
							// helper and a NewItem helper, removing NewItem sees iSize 2 and keeps
							// the connection; then removing RClick sees iSize 1, releases the
							// connection point, and nulls both fields.
							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							// Only one registration is removed per call, so a handler added twice
							// needs two removals.
							break;

						}

					}

				}

			}

		}

		/// <summary>
		/// Same steps as add_RClick, but the helper carries a NewItem delegate.
		/// </summary>
		public void add_NewItem(XtremeCommandBars.ITabWorkspaceEvents_NewItemEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}

				XtremeCommandBars.ITabWorkspaceEvents_SinkHelper tempSinkHelper = new XtremeCommandBars.ITabWorkspaceEvents_SinkHelper();
				int tempCookie = 0;

				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);

				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_NewItemDelegate = Handler;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);

			}

		}

		/// <summary>
		/// Same search and release logic as remove_RClick, matching on the NewItem delegate
		/// instead.
		/// </summary>
		public void remove_NewItem(XtremeCommandBars.ITabWorkspaceEvents_NewItemEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_aEventSinkHelpers != null)
				{
					int iSize = this.m_aEventSinkHelpers.Count;
					System.Int32 iCounter = 0;

					for(; iCounter < iSize; iCounter++)

					{
						XtremeCommandBars.ITabWorkspaceEvents_SinkHelper tempSinkHelper = (XtremeCommandBars.ITabWorkspaceEvents_SinkHelper)this.m_aEventSinkHelpers[iCounter];

						if (tempSinkHelper.m_NewItemDelegate != null && tempSinkHelper.m_NewItemDelegate.Equals(Handler) == true)
						{
							this.m_aEventSinkHelpers.RemoveAt(iCounter);
							this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							break;

						}

					}

				}

			}

		}

		/// <summary>
		/// Same steps as add_RClick, but the helper carries a SelectedChanged delegate.
		/// </summary>
		public void add_SelectedChanged(XtremeCommandBars.ITabWorkspaceEvents_SelectedChangedEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}

				XtremeCommandBars.ITabWorkspaceEvents_SinkHelper tempSinkHelper = new XtremeCommandBars.ITabWorkspaceEvents_SinkHelper();
				int tempCookie = 0;

				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);

				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_SelectedChangedDelegate = Handler;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);

			}

		}

		/// <summary>
		/// Same as remove_RClick, but matches on the SelectedChanged delegate.
		/// </summary>
		public void remove_SelectedChanged(XtremeCommandBars.ITabWorkspaceEvents_SelectedChangedEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_aEventSinkHelpers != null)
				{
					int iSize = this.m_aEventSinkHelpers.Count;
					System.Int32 iCounter = 0;

					for(; iCounter < iSize; iCounter++)

					{
						XtremeCommandBars.ITabWorkspaceEvents_SinkHelper tempSinkHelper = (XtremeCommandBars.ITabWorkspaceEvents_SinkHelper)this.m_aEventSinkHelpers[iCounter];

						if (tempSinkHelper.m_SelectedChangedDelegate != null && tempSinkHelper.m_SelectedChangedDelegate.Equals(Handler) == true)
						{
							this.m_aEventSinkHelpers.RemoveAt(iCounter);
							this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							break;

						}

					}

				}

			}

		}

		/// <summary>
		/// Same steps as add_RClick, but the helper carries a BeforeItemClick delegate.
		/// </summary>
		public void add_BeforeItemClick(XtremeCommandBars.ITabWorkspaceEvents_BeforeItemClickEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}

				XtremeCommandBars.ITabWorkspaceEvents_SinkHelper tempSinkHelper = new XtremeCommandBars.ITabWorkspaceEvents_SinkHelper();
				int tempCookie = 0;

				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);

				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_BeforeItemClickDelegate = Handler;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);

			}

		}

		/// <summary>
		/// Same as remove_RClick, but matches on the BeforeItemClick delegate.
		/// </summary>
		public void remove_BeforeItemClick(XtremeCommandBars.ITabWorkspaceEvents_BeforeItemClickEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_aEventSinkHelpers != null)
				{
					int iSize = this.m_aEventSinkHelpers.Count;
					System.Int32 iCounter = 0;

					for(; iCounter < iSize; iCounter++)

					{
						XtremeCommandBars.ITabWorkspaceEvents_SinkHelper tempSinkHelper = (XtremeCommandBars.ITabWorkspaceEvents_SinkHelper)this.m_aEventSinkHelpers[iCounter];

						if (tempSinkHelper.m_BeforeItemClickDelegate != null && tempSinkHelper.m_BeforeItemClickDelegate.Equals(Handler) == true)
						{
							this.m_aEventSinkHelpers.RemoveAt(iCounter);
							this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							break;

						}

					}

				}

			}

		}

		/// <summary>
		/// Only stores the container; no connection is made until a handler is added.
		/// </summary>
		public ITabWorkspaceEvents_EventProvider(System.Object Obj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Obj;
		}

		/// <summary>
		/// Unadvises every remaining helper and releases the connection point. The container is
		/// kept, so a later add would call Init and connect again.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				// A null connection point means there is nothing to unadvise: either no handler
				// was ever added, or the last one was already removed.
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						XtremeCommandBars.ITabWorkspaceEvents_SinkHelper helper = (XtremeCommandBars.ITabWorkspaceEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Each helper holds its own registration, so every cookie must be
						// unadvised individually.
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					// Releases the runtime callable wrapper's reference to the connection point
					// obtained in Init.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			// Runs even when no connection existed.
			System.GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// Receives gallery item draw requests from COM; it forwards them to the one delegate set by
	/// the provider.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class ICommandBarGalleryItemsEvents_SinkHelper : XtremeCommandBars.ICommandBarGalleryItemsEvents
	{
		
		public XtremeCommandBars.ICommandBarGalleryItemsEvents_DrawItemEventHandler m_DrawItemDelegate;

		public int m_dwCookie;

		/// <summary>
		/// Image is passed by reference, so a value the handler assigns flows back to the COM
		/// caller. With no delegate set, Image is left as it came in.
		/// </summary>
		public void DrawItem(int hDC, XtremeCommandBars.CommandBarGallery Gallery, XtremeCommandBars.CommandBarGalleryItem Item, int Left, int Top, int Right, int Bottom, bool Highlight, bool Selected, bool Hot, bool Pressed, ref object Image)
		{

			if (this.m_DrawItemDelegate != null)
			{
				this.m_DrawItemDelegate(hDC, Gallery, Item, Left, Top, Right, Bottom, Highlight, Selected, Hot, Pressed, ref Image);

				return;
			}

		}

		internal ICommandBarGalleryItemsEvents_SinkHelper()

		{

			this.m_dwCookie = 0;

			this.m_DrawItemDelegate = null;

		}

	}
	internal sealed partial class ICommandBarGalleryItemsEvents_EventProvider : XtremeCommandBars.ICommandBarGalleryItemsEvents_Event, System.IDisposable
	{
		
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds this provider's connection point and resets the helper list; called under lock
		/// only while m_ConnectionPoint is null.
		/// </summary>
		private void Init()

		{

			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// Interface ID of the gallery items event interface, in 16-byte form.
			System.Guid tempGuid = new System.Guid(new byte[]{22,123,170,173,232,123,236,66,135,12,136,73,245,84,15,20});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();

		}

		/// <summary>
		/// Registers one new helper per handler, using the same lazy Init, Advise, and cookie steps
		/// as the tab workspace provider.
		/// </summary>
		public void add_DrawItem(XtremeCommandBars.ICommandBarGalleryItemsEvents_DrawItemEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}

				XtremeCommandBars.ICommandBarGalleryItemsEvents_SinkHelper tempSinkHelper = new XtremeCommandBars.ICommandBarGalleryItemsEvents_SinkHelper();
				int tempCookie = 0;

				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);

				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_DrawItemDelegate = Handler;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);

			}

		}

		/// <summary>
		/// Removes the first matching DrawItem registration, and releases the connection point when
		/// that was the last helper.
		/// </summary>
		public void remove_DrawItem(XtremeCommandBars.ICommandBarGalleryItemsEvents_DrawItemEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_aEventSinkHelpers != null)
				{
					int iSize = this.m_aEventSinkHelpers.Count;
					System.Int32 iCounter = 0;

					for(; iCounter < iSize; iCounter++)

					{
						XtremeCommandBars.ICommandBarGalleryItemsEvents_SinkHelper tempSinkHelper = (XtremeCommandBars.ICommandBarGalleryItemsEvents_SinkHelper)this.m_aEventSinkHelpers[iCounter];

						if (tempSinkHelper.m_DrawItemDelegate != null && tempSinkHelper.m_DrawItemDelegate.Equals(Handler) == true)
						{
							this.m_aEventSinkHelpers.RemoveAt(iCounter);
							this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

							// Count before removal; a value of 1 means the list is now empty.
							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							break;

						}

					}

				}

			}

		}

		public ICommandBarGalleryItemsEvents_EventProvider(System.Object Obj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Obj;
		}

		/// <summary>
		/// Unadvises every remaining gallery helper, releases the connection point, and nulls the
		/// list so later removes do nothing.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						XtremeCommandBars.ICommandBarGalleryItemsEvents_SinkHelper helper = (XtremeCommandBars.ICommandBarGalleryItemsEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}

	}

	/// <summary>
	/// Receives tab toolbar events; each instance forwards either SelectedChanged or
	/// BeforeItemClick, depending on which delegate the provider set.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class ITabToolBarEvents_SinkHelper : XtremeCommandBars.ITabToolBarEvents
	{
		
		public XtremeCommandBars.ITabToolBarEvents_SelectedChangedEventHandler m_SelectedChangedDelegate;

		public XtremeCommandBars.ITabToolBarEvents_BeforeItemClickEventHandler m_BeforeItemClickDelegate;

		public int m_dwCookie;

		public void SelectedChanged(XtremeCommandBars.TabControlItem Item)
		{

			if (this.m_SelectedChangedDelegate != null)
			{
				this.m_SelectedChangedDelegate(Item);

				return;
			}

		}

		/// <summary>
		/// Inherited is passed by reference, so a value the handler writes is returned to the COM
		/// caller.
		/// </summary>
		public void BeforeItemClick(XtremeCommandBars.TabControlItem Item, ref object Inherited)
		{

			if (this.m_BeforeItemClickDelegate != null)
			{
				this.m_BeforeItemClickDelegate(Item, ref Inherited);

				return;
			}

		}

		internal ITabToolBarEvents_SinkHelper()

		{

			this.m_dwCookie = 0;

			this.m_SelectedChangedDelegate = null;

			this.m_BeforeItemClickDelegate = null;

		}

	}
	internal sealed partial class ITabToolBarEvents_EventProvider : XtremeCommandBars.ITabToolBarEvents_Event, System.IDisposable
	{
		
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lookup as the other providers, with the tab toolbar event interface ID.
		/// </summary>
		private void Init()

		{

			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// Interface ID of the tab toolbar event interface, in 16-byte form.
			System.Guid tempGuid = new System.Guid(new byte[]{22,123,74,21,232,123,236,66,135,12,136,73,245,84,15,20});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();

		}

		/// <summary>
		/// Creates and advises a new helper for this handler, acquiring the connection point first
		/// if none is held.
		/// </summary>
		public void add_SelectedChanged(XtremeCommandBars.ITabToolBarEvents_SelectedChangedEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}

				XtremeCommandBars.ITabToolBarEvents_SinkHelper tempSinkHelper = new XtremeCommandBars.ITabToolBarEvents_SinkHelper();
				int tempCookie = 0;

				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);

				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_SelectedChangedDelegate = Handler;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);

			}

		}

		/// <summary>
		/// Unadvises the first helper whose SelectedChanged delegate equals Handler.
		/// </summary>
		public void remove_SelectedChanged(XtremeCommandBars.ITabToolBarEvents_SelectedChangedEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_aEventSinkHelpers != null)
				{
					int iSize = this.m_aEventSinkHelpers.Count;
					System.Int32 iCounter = 0;

					for(; iCounter < iSize; iCounter++)

					{
						XtremeCommandBars.ITabToolBarEvents_SinkHelper tempSinkHelper = (XtremeCommandBars.ITabToolBarEvents_SinkHelper)this.m_aEventSinkHelpers[iCounter];

						if (tempSinkHelper.m_SelectedChangedDelegate != null && tempSinkHelper.m_SelectedChangedDelegate.Equals(Handler) == true)
						{
							this.m_aEventSinkHelpers.RemoveAt(iCounter);
							this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							break;

						}

					}

				}

			}

		}

		/// <summary>
		/// Same steps as add_SelectedChanged, but the helper carries a BeforeItemClick delegate.
		/// </summary>
		public void add_BeforeItemClick(XtremeCommandBars.ITabToolBarEvents_BeforeItemClickEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}

				XtremeCommandBars.ITabToolBarEvents_SinkHelper tempSinkHelper = new XtremeCommandBars.ITabToolBarEvents_SinkHelper();
				int tempCookie = 0;

				this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);

				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_BeforeItemClickDelegate = Handler;
				this.m_aEventSinkHelpers.Add(tempSinkHelper);

			}

		}

		/// <summary>
		/// Same as remove_SelectedChanged, but matches on the BeforeItemClick delegate.
		/// </summary>
		public void remove_BeforeItemClick(XtremeCommandBars.ITabToolBarEvents_BeforeItemClickEventHandler Handler)
		{

			lock(this)

			{

				if (this.m_aEventSinkHelpers != null)
				{
					int iSize = this.m_aEventSinkHelpers.Count;
					System.Int32 iCounter = 0;

					for(; iCounter < iSize; iCounter++)

					{
						XtremeCommandBars.ITabToolBarEvents_SinkHelper tempSinkHelper = (XtremeCommandBars.ITabToolBarEvents_SinkHelper)this.m_aEventSinkHelpers[iCounter];

						if (tempSinkHelper.m_BeforeItemClickDelegate != null && tempSinkHelper.m_BeforeItemClickDelegate.Equals(Handler) == true)
						{
							this.m_aEventSinkHelpers.RemoveAt(iCounter);
							this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}

							break;

						}

					}

				}

			}

		}

		public ITabToolBarEvents_EventProvider(System.Object Obj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)Obj;
		}

		/// <summary>
		/// Unadvises all helpers and releases the connection point under the same lock the add and
		/// remove methods use.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						XtremeCommandBars.ITabToolBarEvents_SinkHelper helper = (XtremeCommandBars.ITabToolBarEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}

	}
	/// <summary>
	/// Alignment values used by the button's TextAlignment and ImageAlignment properties.
	/// </summary>
	[System.Runtime.InteropServices.Guid("BC5421D4-A6AC-46F6-A791-69522EC9F482")]
	public enum AlignmentStyle : int
	{
		xtpAlignLeft = 0,
		xtpAlignRight = 1,
		xtpAlignCenter = 2,
		/// <summary>
		/// Shares the value 0 with xtpAlignLeft, so a stored 0 reads as both names, and converting
		/// it to a string may yield either one.
		/// </summary>
		xtpAlignMiddle = 0,
		/// <summary>
		/// The vertical values 4 and 8 use bits that do not overlap the horizontal values 1 and 2.
		/// For example, Right OR Bottom gives 9, which no single member names.
		/// </summary>
		xtpAlignTop = 4,
		xtpAlignBottom = 8,
	}

	/// <summary>
	/// Managed view of the backstage button COM control. The type library flags mark it creatable,
	/// licensed, and a control, and every member is implemented by the COM object.
	/// </summary>
	[System.Runtime.InteropServices.Guid("B0736701-B63F-4626-8032-3D0797E91938")]
	[System.Runtime.InteropServices.ComSourceInterfaces("XtremeCommandBars._DBackstageButtonEvents\0\0")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Reflection.DefaultMember("Value")]
	public class BackstageButtonClass : _DBackstageButton, BackstageButton, XtremeCommandBars._DBackstageButtonEvents_Event
	{
		
		/// <summary>
		/// -552 is the standard OLE dispatch ID for AboutBox.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// The negative dispatch IDs on the next properties are the standard OLE IDs for stock
		/// properties such as back color, caption, font, enabled, and fore color.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-501)]
		public virtual extern uint BackColor { get; set; }
		[System.Runtime.InteropServices.DispId(0)]
		public virtual extern bool Value { get; set; }
		[System.Runtime.InteropServices.DispId(-518)]
		public virtual extern string Caption { get; set; }
		[System.Runtime.InteropServices.DispId(-512)]
		public virtual extern stdole.StdFont Font { get; set; }
		[System.Runtime.InteropServices.DispId(-514)]
		public virtual extern bool Enabled { get; set; }
		[System.Runtime.InteropServices.DispId(-513)]
		public virtual extern uint ForeColor { get; set; }
		/// <summary>
		/// The window handle is exposed as a 32-bit int.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-515)]
		public virtual extern int hWnd { get; set; }
		[System.Runtime.InteropServices.DispId(-611)]
		public virtual extern bool RightToLeft { get; set; }
		[System.Runtime.InteropServices.DispId(1745027088)]
		public virtual extern bool Default { get; set; }
		[System.Runtime.InteropServices.DispId(4)]
		public virtual extern bool FlatStyle { get; set; }
		[System.Runtime.InteropServices.DispId(6)]
		public virtual extern XTPBackstageButtonControlAppearanceStyle Appearance { get; set; }
		[System.Runtime.InteropServices.DispId(7)]
		public virtual extern AlignmentStyle TextAlignment { get; set; }
		[System.Runtime.InteropServices.DispId(8)]
		public virtual extern bool MultiLine { get; set; }
		[System.Runtime.InteropServices.DispId(10)]
		public virtual extern bool Checked { get; set; }
		[System.Runtime.InteropServices.DispId(13)]
		public virtual extern ImageManagerIcon Icon { get; set; }
		[System.Runtime.InteropServices.DispId(20)]
		public virtual extern AlignmentStyle ImageAlignment { get; set; }
		[System.Runtime.InteropServices.DispId(21)]
		public virtual extern TextImageRelationStyle TextImageRelation { get; set; }
		[System.Runtime.InteropServices.DispId(22)]
		public virtual extern int ImageGap { get; set; }
		[System.Runtime.InteropServices.DispId(23)]
		public virtual extern int BorderGap { get; set; }
		[System.Runtime.InteropServices.DispId(24)]
		public virtual extern PushButtonStyle Style { get; set; }
		[System.Runtime.InteropServices.DispId(30)]
		public virtual extern bool EnableMarkup { get; set; }
		/// <summary>
		/// Read-only: it has a getter only, so the button supplies the markup context object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public virtual extern MarkupContext MarkupContext { get; }
		[System.Runtime.InteropServices.DispId(52)]
		public virtual extern OLEDropConstants OLEDropMode { get; set; }
		[System.Runtime.InteropServices.DispId(70)]
		public virtual extern string ControlToolTip { get; set; }
		/// <summary>
		/// Read-only, like MarkupContext; the button supplies the tooltip context object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public virtual extern ToolTipContext ToolTipContext { get; }
		[System.Runtime.InteropServices.DispId(78)]
		public virtual extern bool ShowShadow { get; set; }
		[System.Runtime.InteropServices.DispId(79)]
		public virtual extern bool TabStyle { get; set; }
	}

	/// <summary>
	/// Managed view of the backstage list box COM control, with its events declared through the
	/// source interface.
	/// </summary>
	[System.Runtime.InteropServices.Guid("E1334D77-6A94-4E93-9803-D90DF8B1033F")]
	[System.Runtime.InteropServices.ComSourceInterfaces("XtremeCommandBars._DBackstageListBoxEvents\0\0")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	public class BackstageListBoxClass : _DBackstageListBox, BackstageListBox, XtremeCommandBars._DBackstageListBoxEvents_Event
	{
		
		/// <summary>
		/// The argument is marshaled as a COM interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		public virtual extern void CreateRecentFileListItems([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RecentFileList RecentFileList);

		/// <summary>
		/// Coordinates are pixels, as marked by their OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases;
		/// the gallery item comes back as an interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(17)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CommandBarGalleryItem HitTest([System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-552)]
		public virtual extern void AboutBox();

	}

	/// <summary>
	/// Managed view of the backstage separator control; besides its interfaces, it declares only
	/// AboutBox.
	/// </summary>
	[System.Runtime.InteropServices.Guid("533E4840-2B83-47B5-935D-A8D37A2F6205")]
	[System.Runtime.InteropServices.ComSourceInterfaces("XtremeCommandBars._DBackstageSeparatorEvents\0\0")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	public class BackstageSeparatorClass : _DBackstageSeparator, BackstageSeparator, XtremeCommandBars._DBackstageSeparatorEvents_Event
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-552)]
		public virtual extern void AboutBox();

	}
	/// <summary>
	/// Managed view of the color manager COM class. It is not a control and has no event source.
	/// </summary>
	[System.Runtime.InteropServices.Guid("E232C4DB-8C00-4F05-AF87-9F05BCB55475")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	public class ColorManagerClass : IColorManager, ColorManager
	{
		
		/// <summary>
		/// Color is an OLE_COLOR carried as a uint, keyed by the XTPColorManagerColor index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		public virtual extern void SetColor(XTPColorManagerColor Index, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint Color);

		/// <summary>
		/// Returns the theme value reported by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		public virtual extern XTPCurrentSystemTheme GetCurrentSystemTheme();

	}
	/// <summary>
	/// Managed view of the command bar actions collection. It implements IEnumerable so that
	/// foreach works over it.
	/// </summary>
	[System.Runtime.InteropServices.Guid("DE3455AF-3543-4D3E-88F9-4F8822200142")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	public class CommandBarActionsClass : ICommandBarActions, CommandBarActions, System.Collections.IEnumerable
	{
		
		/// <summary>
		/// Dispatch ID -4 is the standard new-enum ID. The custom marshaler wraps the returned COM
		/// IEnumVARIANT as an IEnumerator, and the restricted flag hides the method from late-bound
		/// callers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Each string is marshaled as a BSTR input, and the new action comes back as an interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CommandBarAction Add([System.Runtime.InteropServices.In] int Id, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TooltipText, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DescriptionText, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category);

		/// <summary>
		/// Removes all actions through the COM object's DeleteAll method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		public virtual extern void DeleteAll();

	}
}

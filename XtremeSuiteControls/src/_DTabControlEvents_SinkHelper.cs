/*
 * Receives tab control events from a COM source and forwards each one to a managed delegate. Each
 * of the nine interface methods invokes only its own delegate field and does nothing while that
 * field is null. _DTabControlEvents_EventProvider creates one instance per subscription, sets a
 * single delegate and the cookie from Advise, and keeps the instance in its list until the handler
 * is removed.
 */
namespace XtremeSuiteControls {
	using System;
	using System.Runtime.InteropServices;

	#pragma warning disable 0108
	/// <summary>
	/// No class interface is generated, so COM reaches the sink only through _DTabControlEvents;
	/// FHidden hides the type in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DTabControlEvents_SinkHelper : XtremeSuiteControls._DTabControlEvents
	{
		/// <summary>
		/// Public so the provider can assign and compare them; the provider sets only the one for
		/// the event being subscribed.
		/// </summary>
		public   XtremeSuiteControls._DTabControlEvents_SelectedChangedEventHandler m_SelectedChangedDelegate;
		public   XtremeSuiteControls._DTabControlEvents_MouseUpEventHandler m_MouseUpDelegate;
		public   XtremeSuiteControls._DTabControlEvents_NavigateButtonClickEventHandler m_NavigateButtonClickDelegate;
		public   XtremeSuiteControls._DTabControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public   XtremeSuiteControls._DTabControlEvents_BeforeItemClickEventHandler m_BeforeItemClickDelegate;
		public   XtremeSuiteControls._DTabControlEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
		public   XtremeSuiteControls._DTabControlEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
		public   XtremeSuiteControls._DTabControlEvents_ItemOrderChangedEventHandler m_ItemOrderChangedDelegate;
		public   XtremeSuiteControls._DTabControlEvents_ItemDblClickEventHandler m_ItemDblClickDelegate;
		/// <summary>
		/// The provider stores this after Advise and passes it to Unadvise.
		/// </summary>
		public   Int32 m_dwCookie;

		public void SelectedChanged(XtremeSuiteControls.TabControlItem a)
		{
			if (m_SelectedChangedDelegate != null)
			{
				m_SelectedChangedDelegate(a);
			}
		}

		public void MouseUp(Int16 a, Int16 b, Int32 c, Int32 d)
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(a, b, c, d);
			}
		}

		/// <summary>
		/// The second argument is passed by reference, so an object the handler assigns is handed
		/// back to the source; BeforeItemClick does the same.
		/// </summary>
		public void NavigateButtonClick(Int32 a, ref Object b)
		{
			if (m_NavigateButtonClickDelegate != null)
			{
				m_NavigateButtonClickDelegate(a, ref b);
			}
		}

		public void MouseMove(Int16 a, Int16 b, Int32 c, Int32 d)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(a, b, c, d);
			}
		}

		public void BeforeItemClick(XtremeSuiteControls.TabControlItem a, ref Object b)
		{
			if (m_BeforeItemClickDelegate != null)
			{
				m_BeforeItemClickDelegate(a, ref b);
			}
		}

		/// <summary>
		/// The second argument is passed by reference here and in OLEDragDrop, so the handler can
		/// change the value the source reads back.
		/// </summary>
		public void OLEDragOver(XtremeSuiteControls.DataObject a, ref Int32 b, Int16 c, Int16 d, Int32 e, Int32 f, Int16 g)
		{
			if (m_OLEDragOverDelegate != null)
			{
				m_OLEDragOverDelegate(a, ref b, c, d, e, f, g);
			}
		}

		public void OLEDragDrop(XtremeSuiteControls.DataObject a, ref Int32 b, Int16 c, Int16 d, Int32 e, Int32 f)
		{
			if (m_OLEDragDropDelegate != null)
			{
				m_OLEDragDropDelegate(a, ref b, c, d, e, f);
			}
		}

		public void ItemOrderChanged(XtremeSuiteControls.TabControlItem a, Int32 b, Int32 c)
		{
			if (m_ItemOrderChangedDelegate != null)
			{
				m_ItemOrderChangedDelegate(a, b, c);
			}
		}

		public void ItemDblClick(XtremeSuiteControls.TabControlItem a)
		{
			if (m_ItemDblClickDelegate != null)
			{
				m_ItemDblClickDelegate(a);
			}
		}

		/// <summary>
		/// Starts with no delegates and a zero cookie; the provider then sets one delegate and the
		/// cookie after Advise.
		/// </summary>
		internal _DTabControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SelectedChangedDelegate = null;
			m_MouseUpDelegate = null;
			m_NavigateButtonClickDelegate = null;
			m_MouseMoveDelegate = null;
			m_BeforeItemClickDelegate = null;
			m_OLEDragOverDelegate = null;
			m_OLEDragDropDelegate = null;
			m_ItemOrderChangedDelegate = null;
			m_ItemDblClickDelegate = null;
		}
	}
}

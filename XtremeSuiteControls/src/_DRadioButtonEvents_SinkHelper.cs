/*
 * Receives radio button events from a COM source and forwards each call to a managed delegate. The
 * class implements _DRadioButtonEvents with one method per event, and each method invokes only its
 * matching delegate field. A method does nothing while its field is null. An instance starts with
 * every delegate null and a zero cookie; the code that subscribes it fills in the delegate it
 * needs and the cookie returned for the connection.
 */
namespace XtremeSuiteControls {
	using System;
	using System.Runtime.InteropServices;

	#pragma warning disable 0108
	/// <summary>
	/// ClassInterface None stops COM interop from generating a class interface, so COM reaches this
	/// sink only through the event interface it implements; FHidden marks the type hidden in the
	/// type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DRadioButtonEvents_SinkHelper : XtremeSuiteControls._DRadioButtonEvents
	{
		/// <summary>
		/// The delegates are public fields so the code that advises this sink can set and compare
		/// them directly.
		/// </summary>
		public   XtremeSuiteControls._DRadioButtonEvents_ClickEventHandler m_ClickDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_DblClickEventHandler m_DblClickDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
		public   XtremeSuiteControls._DRadioButtonEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
		/// <summary>
		/// Identifies this sink's connection so it can be disconnected later; it stays zero until
		/// set.
		/// </summary>
		public   Int32 m_dwCookie;

		public void Click()
		{
			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
		}

		public void DblClick()
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
			}
		}

		public void MouseDown(Int16 a, Int16 b, Int32 c, Int32 d)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(a, b, c, d);
			}
		}

		public void MouseMove(Int16 a, Int16 b, Int32 c, Int32 d)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(a, b, c, d);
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
		/// KeyDown, KeyPress and KeyUp pass the first argument by reference, so a value the handler
		/// writes back reaches the event source.
		/// </summary>
		public void KeyDown(ref Int16 a, Int16 b)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref a, b);
			}
		}

		public void KeyPress(ref Int16 a)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref a);
			}
		}

		public void KeyUp(ref Int16 a, Int16 b)
		{
			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref a, b);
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

		/// <summary>
		/// Internal, so only this assembly creates sinks; the assignments repeat the fields'
		/// default values.
		/// </summary>
		internal _DRadioButtonEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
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

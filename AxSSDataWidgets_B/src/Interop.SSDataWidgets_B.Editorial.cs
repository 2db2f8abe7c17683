/*
 * Forwards each event that the grid raises through the _DSSDBGridEvents interface to an AxSSDBGrid
 * host as a .NET call. AxSSDBGridEventMulticaster implements that interface. Each of its methods
 * puts the incoming arguments into a fresh object of the matching argument class declared here,
 * calls the host's RaiseOn method with the host as sender, and then copies back only the fields
 * whose parameters came in by ref. A handler's edits reach the grid only through those fields.
 * Events that carry no arguments use a plain EventArgs. The argument objects are not kept after
 * the call, so no state is shared between events.
 */
namespace AxSSDataWidgets_B {
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// Argument classes are plain holders with public, writable fields rather than EventArgs
	/// subclasses. A handler changes a value by assigning the field directly, and the receiver
	/// reads the field once, right after the raise call returns.
	/// </summary>
	public class _DSSDBGridEvents_UnboundWriteDataEvent
	{
        /// <summary>
        /// The same reference the grid passed in. The receiver never copies this field back, so
        /// assigning a different buffer here has no effect on the grid.
        /// </summary>
        public SSDataWidgets_B.ssRowBuffer rowBuf;
        /// <summary>
        /// Starts as the incoming ref value. Whatever the field holds after the handlers return is
        /// copied back as the new writeLocation.
        /// </summary>
        public Object writeLocation;

        public _DSSDBGridEvents_UnboundWriteDataEvent(SSDataWidgets_B.ssRowBuffer rowBuf, Object writeLocation)   {
            this.rowBuf = rowBuf;
            this.writeLocation = writeLocation;
        }
	}

	/// <summary>
	/// The bookmark field is copied back to the grid after the handlers run, so a handler may
	/// replace it.
	/// </summary>
	public class _DSSDBGridEvents_UnboundDeleteRowEvent
	{
        public Object bookmark;

        public _DSSDBGridEvents_UnboundDeleteRowEvent(Object bookmark)   {
            this.bookmark = bookmark;
        }
	}

	/// <summary>
	/// Only startLocation and newLocation travel back. numberOfRowsToMove is passed by value and is
	/// read-only as far as the grid is concerned.
	/// </summary>
	public class _DSSDBGridEvents_UnboundPositionDataEvent
	{
        public Object startLocation;
        /// <summary>
        /// An int, unlike the many short fields elsewhere. It is stored unchanged, with no range
        /// check.
        /// </summary>
        public int numberOfRowsToMove;
        public Object newLocation;

        public _DSSDBGridEvents_UnboundPositionDataEvent(Object startLocation, int numberOfRowsToMove, Object newLocation)   {
            this.startLocation = startLocation;
            this.numberOfRowsToMove = numberOfRowsToMove;
            this.newLocation = newLocation;
        }
	}

	/// <summary>
	/// The ColMove, ColSwap, GrpMove and GrpSwap argument classes have the same shape. Only cancel
	/// is returned; colIndex or grpIndex and newPos are informational.
	/// </summary>
	public class _DSSDBGridEvents_ColMoveEvent
	{
        public short colIndex;
        public short newPos;
        /// <summary>
        /// Seeded from the grid's ref cancel and written back unchanged unless a handler assigns
        /// it. If a handler sets 1, the grid receives 1.
        /// </summary>
        public short cancel;

        public _DSSDBGridEvents_ColMoveEvent(short colIndex, short newPos, short cancel)   {
            this.colIndex = colIndex;
            this.newPos = newPos;
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_ColSwapEvent
	{
        public short colIndex;
        public short newPos;
        public short cancel;

        public _DSSDBGridEvents_ColSwapEvent(short colIndex, short newPos, short cancel)   {
            this.colIndex = colIndex;
            this.newPos = newPos;
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_GrpMoveEvent
	{
        public short grpIndex;
        public short newPos;
        public short cancel;

        public _DSSDBGridEvents_GrpMoveEvent(short grpIndex, short newPos, short cancel)   {
            this.grpIndex = grpIndex;
            this.newPos = newPos;
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_GrpSwapEvent
	{
        public short grpIndex;
        public short newPos;
        public short cancel;

        public _DSSDBGridEvents_GrpSwapEvent(short grpIndex, short newPos, short cancel)   {
            this.grpIndex = grpIndex;
            this.newPos = newPos;
            this.cancel = cancel;
        }
	}

	/// <summary>
	/// Both cancel and dispSelRowOverflow go back to the grid; selType is passed by value and is
	/// never returned.
	/// </summary>
	public class _DSSDBGridEvents_SelChangeEvent
	{
        public short selType;
        public short cancel;
        /// <summary>
        /// Copied back after cancel, so a handler can set either or both in the same call.
        /// </summary>
        public short dispSelRowOverflow;

        public _DSSDBGridEvents_SelChangeEvent(short selType, short cancel, short dispSelRowOverflow)   {
            this.selType = selType;
            this.cancel = cancel;
            this.dispSelRowOverflow = dispSelRowOverflow;
        }
	}

	/// <summary>
	/// The most heavily written-back argument class: text, errCode, errString and cancel are all
	/// returned, and only colIndex is input-only.
	/// </summary>
	public class _DSSDBGridEvents_UpdateErrorEvent
	{
        public short colIndex;
        public String text;
        public short errCode;
        public String errString;
        public short cancel;

        /// <summary>
        /// Parameter order here must match the receiver's call, which passes colIndex, text,
        /// errCode, errString and cancel in that order; swapping the two string or the short
        /// parameters would silently mix values.
        /// </summary>
        public _DSSDBGridEvents_UpdateErrorEvent(short colIndex, String text, short errCode, String errString, short cancel)   {
            this.colIndex = colIndex;
            this.text = text;
            this.errCode = errCode;
            this.errString = errString;
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_BeforeRowColChangeEvent
	{
        public short cancel;

        public _DSSDBGridEvents_BeforeRowColChangeEvent(short cancel)   {
            this.cancel = cancel;
        }
	}

	/// <summary>
	/// Only response is returned to the grid; dataError is a by-value input.
	/// </summary>
	public class _DSSDBGridEvents_ErrorEvent
	{
        public short dataError;
        /// <summary>
        /// Starts with the grid's incoming response value and is returned as is unless a handler
        /// assigns a new one.
        /// </summary>
        public short response;

        public _DSSDBGridEvents_ErrorEvent(short dataError, short response)   {
            this.dataError = dataError;
            this.response = response;
        }
	}

	public class _DSSDBGridEvents_AfterPosChangedEvent
	{
        public short whatChanged;
        public short newIndex;

        public _DSSDBGridEvents_AfterPosChangedEvent(short whatChanged, short newIndex)   {
            this.whatChanged = whatChanged;
            this.newIndex = newIndex;
        }
	}

	public class _DSSDBGridEvents_RowExportEvent
	{
        public Object bookmark;
        public short cancel;

        public _DSSDBGridEvents_RowExportEvent(Object bookmark, short cancel)   {
            this.bookmark = bookmark;
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_RowPrintEvent
	{
        public Object bookmark;
        public int pageNumber;
        public short cancel;

        public _DSSDBGridEvents_RowPrintEvent(Object bookmark, int pageNumber, short cancel)   {
            this.bookmark = bookmark;
            this.pageNumber = pageNumber;
            this.cancel = cancel;
        }
	}

	/// <summary>
	/// PrintBegin and PrintInitialize each pass the grid's ssPrintInfo reference. No field of
	/// either class is copied back, so a handler that reassigns ssPrintInfo changes nothing for the
	/// grid.
	/// </summary>
	public class _DSSDBGridEvents_PrintBeginEvent
	{
        public SSDataWidgets_B.ssPrintInfo ssPrintInfo;

        public _DSSDBGridEvents_PrintBeginEvent(SSDataWidgets_B.ssPrintInfo ssPrintInfo)   {
            this.ssPrintInfo = ssPrintInfo;
        }
	}

	public class _DSSDBGridEvents_PrintErrorEvent
	{
        public int printError;
        public short response;

        public _DSSDBGridEvents_PrintErrorEvent(int printError, short response)   {
            this.printError = printError;
            this.response = response;
        }
	}

	public class _DSSDBGridEvents_PrintInitializeEvent
	{
        public SSDataWidgets_B.ssPrintInfo ssPrintInfo;

        public _DSSDBGridEvents_PrintInitializeEvent(SSDataWidgets_B.ssPrintInfo ssPrintInfo)   {
            this.ssPrintInfo = ssPrintInfo;
        }
	}

	public class _DSSDBGridEvents_ValidationErrorEvent
	{
        public String invalidText;
        public short startPosition;

        public _DSSDBGridEvents_ValidationErrorEvent(String invalidText, short startPosition)   {
            this.invalidText = invalidText;
            this.startPosition = startPosition;
        }
	}

	/// <summary>
	/// Only keyCode is written back, so a handler can replace the key. shift is by-value input, and
	/// changing it has no effect.
	/// </summary>
	public class _DSSDBGridEvents_KeyDownEvent
	{
        public short keyCode;
        public short shift;

        public _DSSDBGridEvents_KeyDownEvent(short keyCode, short shift)   {
            this.keyCode = keyCode;
            this.shift = shift;
        }
	}

	/// <summary>
	/// keyAscii comes in by ref and the field is copied back, so assigning a different value
	/// replaces the character the grid receives.
	/// </summary>
	public class _DSSDBGridEvents_KeyPressEvent
	{
        public short keyAscii;

        public _DSSDBGridEvents_KeyPressEvent(short keyAscii)   {
            this.keyAscii = keyAscii;
        }
	}

	public class _DSSDBGridEvents_KeyUpEvent
	{
        public short keyCode;
        public short shift;

        public _DSSDBGridEvents_KeyUpEvent(short keyCode, short shift)   {
            this.keyCode = keyCode;
            this.shift = shift;
        }
	}

	/// <summary>
	/// The mouse argument classes are informational only: none of button, shift, x or y is ever
	/// copied back to the grid.
	/// </summary>
	public class _DSSDBGridEvents_MouseDownEvent
	{
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DSSDBGridEvents_MouseDownEvent(short button, short shift, int x, int y)   {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
	}

	public class _DSSDBGridEvents_MouseMoveEvent
	{
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DSSDBGridEvents_MouseMoveEvent(short button, short shift, int x, int y)   {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
	}

	public class _DSSDBGridEvents_MouseUpEvent
	{
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DSSDBGridEvents_MouseUpEvent(short button, short shift, int x, int y)   {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
	}

	public class _DSSDBGridEvents_AfterColUpdateEvent
	{
        public short colIndex;

        public _DSSDBGridEvents_AfterColUpdateEvent(short colIndex)   {
            this.colIndex = colIndex;
        }
	}

	/// <summary>
	/// Only cancel is returned. oldValue is passed by value, so replacing it in a handler has no
	/// effect on the grid.
	/// </summary>
	public class _DSSDBGridEvents_BeforeColUpdateEvent
	{
        public short colIndex;
        /// <summary>
        /// Typed as Object and held as received, with no conversion.
        /// </summary>
        public Object oldValue;
        public short cancel;

        public _DSSDBGridEvents_BeforeColUpdateEvent(short colIndex, Object oldValue, short cancel)   {
            this.colIndex = colIndex;
            this.oldValue = oldValue;
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_BeforeInsertEvent
	{
        public short cancel;

        public _DSSDBGridEvents_BeforeInsertEvent(short cancel)   {
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_BeforeUpdateEvent
	{
        public short cancel;

        public _DSSDBGridEvents_BeforeUpdateEvent(short cancel)   {
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_ColResizeEvent
	{
        public short colIndex;
        public short cancel;

        public _DSSDBGridEvents_ColResizeEvent(short colIndex, short cancel)   {
            this.colIndex = colIndex;
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_RowResizeEvent
	{
        public short cancel;

        public _DSSDBGridEvents_RowResizeEvent(short cancel)   {
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_HeadClickEvent
	{
        public short colIndex;

        public _DSSDBGridEvents_HeadClickEvent(short colIndex)   {
            this.colIndex = colIndex;
        }
	}

	/// <summary>
	/// Informational: neither lastRow nor lastCol is copied back.
	/// </summary>
	public class _DSSDBGridEvents_RowColChangeEvent
	{
        public Object lastRow;
        public short lastCol;

        public _DSSDBGridEvents_RowColChangeEvent(Object lastRow, short lastCol)   {
            this.lastRow = lastRow;
            this.lastCol = lastCol;
        }
	}

	public class _DSSDBGridEvents_ScrollEvent
	{
        public short cancel;

        public _DSSDBGridEvents_ScrollEvent(short cancel)   {
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_GrpHeadClickEvent
	{
        public short grpIndex;

        public _DSSDBGridEvents_GrpHeadClickEvent(short grpIndex)   {
            this.grpIndex = grpIndex;
        }
	}

	public class _DSSDBGridEvents_SplitterMoveEvent
	{
        public short cancel;

        public _DSSDBGridEvents_SplitterMoveEvent(short cancel)   {
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_GrpResizeEvent
	{
        public short grpIndex;
        public short cancel;

        public _DSSDBGridEvents_GrpResizeEvent(short grpIndex, short cancel)   {
            this.grpIndex = grpIndex;
            this.cancel = cancel;
        }
	}

	public class _DSSDBGridEvents_RowLoadedEvent
	{
        public Object bookmark;

        public _DSSDBGridEvents_RowLoadedEvent(Object bookmark)   {
            this.bookmark = bookmark;
        }
	}

	/// <summary>
	/// AfterDelete, AfterUpdate and AfterInsert each carry one short, rtnDispErrMsg. It is seeded
	/// from the grid's ref value and returned after the handlers run.
	/// </summary>
	public class _DSSDBGridEvents_AfterDeleteEvent
	{
        public short rtnDispErrMsg;

        public _DSSDBGridEvents_AfterDeleteEvent(short rtnDispErrMsg)   {
            this.rtnDispErrMsg = rtnDispErrMsg;
        }
	}

	/// <summary>
	/// Both cancel and dispPromptMsg are returned, cancel first.
	/// </summary>
	public class _DSSDBGridEvents_BeforeDeleteEvent
	{
        public short cancel;
        public short dispPromptMsg;

        public _DSSDBGridEvents_BeforeDeleteEvent(short cancel, short dispPromptMsg)   {
            this.cancel = cancel;
            this.dispPromptMsg = dispPromptMsg;
        }
	}

	public class _DSSDBGridEvents_AfterUpdateEvent
	{
        public short rtnDispErrMsg;

        public _DSSDBGridEvents_AfterUpdateEvent(short rtnDispErrMsg)   {
            this.rtnDispErrMsg = rtnDispErrMsg;
        }
	}

	public class _DSSDBGridEvents_AfterInsertEvent
	{
        public short rtnDispErrMsg;

        public _DSSDBGridEvents_AfterInsertEvent(short rtnDispErrMsg)   {
            this.rtnDispErrMsg = rtnDispErrMsg;
        }
	}

	/// <summary>
	/// Only startLocation is returned. rowBuf is the grid's buffer reference and readPriorRows is a
	/// by-value flag, so changing either field is not seen by the grid.
	/// </summary>
	public class _DSSDBGridEvents_UnboundReadDataEvent
	{
        public SSDataWidgets_B.ssRowBuffer rowBuf;
        public Object startLocation;
        public bool readPriorRows;

        public _DSSDBGridEvents_UnboundReadDataEvent(SSDataWidgets_B.ssRowBuffer rowBuf, Object startLocation, bool readPriorRows)   {
            this.rowBuf = rowBuf;
            this.startLocation = startLocation;
            this.readPriorRows = readPriorRows;
        }
	}

	/// <summary>
	/// newRowBookmark is copied back after the raise call, so a handler can hand the grid a
	/// bookmark through this field.
	/// </summary>
	public class _DSSDBGridEvents_UnboundAddDataEvent
	{
        public SSDataWidgets_B.ssRowBuffer rowBuf;
        public Object newRowBookmark;

        public _DSSDBGridEvents_UnboundAddDataEvent(SSDataWidgets_B.ssRowBuffer rowBuf, Object newRowBookmark)   {
            this.rowBuf = rowBuf;
            this.newRowBookmark = newRowBookmark;
        }
	}


	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated for COM clients. COM sees this
	/// object only through the interfaces it implements, here _DSSDBGridEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSSDBGridEventMulticaster : SSDataWidgets_B._DSSDBGridEvents
	{
		/// <summary>
		/// The host that receives every forwarded event. It is set once in the constructor and used
		/// as both the call target and the sender argument.
		/// </summary>
		private AxSSDBGrid parent;
		
		/// <summary>
		/// The parent is stored without a null check. A null parent would make the first event
		/// method throw a NullReferenceException when it calls RaiseOn.
		/// </summary>
		public AxSSDBGridEventMulticaster(AxSSDBGrid parent)
		{
			this.parent = parent;
		}

        /// <summary>
        /// All methods are virtual, so a subclass can change how a single event is forwarded. An
        /// override that skips the copy-back lines stops handler edits from reaching the grid.
        /// </summary>
        public virtual void UnboundWriteData (SSDataWidgets_B.ssRowBuffer rowBuf, ref object writeLocation)
		
		{
			// Fresh argument object per event. The ref value is copied into it first, so handlers
			// see what the grid passed.
			_DSSDBGridEvents_UnboundWriteDataEvent e = new _DSSDBGridEvents_UnboundWriteDataEvent(rowBuf, writeLocation);
			// The host is passed as the sender, so handlers see the host control rather than this
			// receiver.
			parent.RaiseOnUnboundWriteData(parent, e);
			// Must come after the raise call. Copying earlier would return the grid's own value
			// and discard any handler's change.
			writeLocation = e.writeLocation;
		}
        /// <summary>
        /// A bookmark that no handler touches comes back unchanged.
        /// </summary>
        public virtual void UnboundDeleteRow (ref object bookmark)
		
		{
			_DSSDBGridEvents_UnboundDeleteRowEvent e = new _DSSDBGridEvents_UnboundDeleteRowEvent(bookmark);
			parent.RaiseOnUnboundDeleteRow(parent, e);
			bookmark = e.bookmark;
		}
        /// <summary>
        /// Example: if the grid passes startLocation A and newLocation null, and a handler sets
        /// e.newLocation to B, the grid gets startLocation A and newLocation B on return.
        /// </summary>
        public virtual void UnboundPositionData (ref object startLocation, int numberOfRowsToMove, ref object newLocation)
		
		{
			_DSSDBGridEvents_UnboundPositionDataEvent e = new _DSSDBGridEvents_UnboundPositionDataEvent(startLocation, numberOfRowsToMove, newLocation);
			parent.RaiseOnUnboundPositionData(parent, e);
			// Both ref values are written back in turn, and each is independent of the other.
			startLocation = e.startLocation;
			newLocation = e.newLocation;
		}
        /// <summary>
        /// The same pattern runs through the cancel events: seed from ref cancel, raise, copy back.
        /// If no handler is attached or none assigns cancel, the grid gets its own value back.
        /// </summary>
        public virtual void ColMove (short colIndex, short newPos, ref short cancel)
		
		{
			_DSSDBGridEvents_ColMoveEvent e = new _DSSDBGridEvents_ColMoveEvent(colIndex, newPos, cancel);
			parent.RaiseOnColMove(parent, e);
			cancel = e.cancel;
		}
        public virtual void ColSwap (short colIndex, short newPos, ref short cancel)
		
		{
			_DSSDBGridEvents_ColSwapEvent e = new _DSSDBGridEvents_ColSwapEvent(colIndex, newPos, cancel);
			parent.RaiseOnColSwap(parent, e);
			cancel = e.cancel;
		}
        public virtual void GrpMove (short grpIndex, short newPos, ref short cancel)
		
		{
			_DSSDBGridEvents_GrpMoveEvent e = new _DSSDBGridEvents_GrpMoveEvent(grpIndex, newPos, cancel);
			parent.RaiseOnGrpMove(parent, e);
			cancel = e.cancel;
		}
        public virtual void GrpSwap (short grpIndex, short newPos, ref short cancel)
		
		{
			_DSSDBGridEvents_GrpSwapEvent e = new _DSSDBGridEvents_GrpSwapEvent(grpIndex, newPos, cancel);
			parent.RaiseOnGrpSwap(parent, e);
			cancel = e.cancel;
		}
        /// <summary>
        /// Two ref outputs; selType is only read.
        /// </summary>
        public virtual void SelChange (short selType, ref short cancel, ref short dispSelRowOverflow)
		
		{
			_DSSDBGridEvents_SelChangeEvent e = new _DSSDBGridEvents_SelChangeEvent(selType, cancel, dispSelRowOverflow);
			parent.RaiseOnSelChange(parent, e);
			cancel = e.cancel;
			dispSelRowOverflow = e.dispSelRowOverflow;
		}
        /// <summary>
        /// Four ref parameters share one argument object, and each is copied back separately after
        /// the raise call.
        /// </summary>
        public virtual void UpdateError (short colIndex, ref string text, ref short errCode, ref string errString, ref short cancel)
		
		{
			_DSSDBGridEvents_UpdateErrorEvent e = new _DSSDBGridEvents_UpdateErrorEvent(colIndex, text, errCode, errString, cancel);
			parent.RaiseOnUpdateError(parent, e);
			// The strings are returned as the fields hold them, and a handler that sets text to
			// null hands null back to the grid.
			text = e.text;
			errCode = e.errCode;
			errString = e.errString;
			cancel = e.cancel;
		}
        public virtual void BeforeRowColChange (ref short cancel)
		
		{
			_DSSDBGridEvents_BeforeRowColChangeEvent e = new _DSSDBGridEvents_BeforeRowColChangeEvent(cancel);
			parent.RaiseOnBeforeRowColChange(parent, e);
			cancel = e.cancel;
		}
        /// <summary>
        /// Argument-less event: a new EventArgs is created per call, and nothing flows back.
        /// </summary>
        public virtual void ScrollAfter ()
		
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnScrollAfter(parent, e);
		}
        /// <summary>
        /// Only response travels back; dataError is input.
        /// </summary>
        public virtual void Error (short dataError, ref short response)
		
		{
			_DSSDBGridEvents_ErrorEvent e = new _DSSDBGridEvents_ErrorEvent(dataError, response);
			parent.RaiseOnError(parent, e);
			response = e.response;
		}
        /// <summary>
        /// Nothing is returned; both values are informational.
        /// </summary>
        public virtual void AfterPosChanged (short whatChanged, short newIndex)
		
		{
			_DSSDBGridEvents_AfterPosChangedEvent e = new _DSSDBGridEvents_AfterPosChangedEvent(whatChanged, newIndex);
			parent.RaiseOnAfterPosChanged(parent, e);
		}
        /// <summary>
        /// The bookmark is by value and is not returned; only cancel goes back.
        /// </summary>
        public virtual void RowExport (object bookmark, ref short cancel)
		
		{
			_DSSDBGridEvents_RowExportEvent e = new _DSSDBGridEvents_RowExportEvent(bookmark, cancel);
			parent.RaiseOnRowExport(parent, e);
			cancel = e.cancel;
		}
        public virtual void RowPrint (object bookmark, int pageNumber, ref short cancel)
		
		{
			_DSSDBGridEvents_RowPrintEvent e = new _DSSDBGridEvents_RowPrintEvent(bookmark, pageNumber, cancel);
			parent.RaiseOnRowPrint(parent, e);
			cancel = e.cancel;
		}
        /// <summary>
        /// The print info reference is forwarded as is, and nothing is copied back.
        /// </summary>
        public virtual void PrintBegin (SSDataWidgets_B.ssPrintInfo ssPrintInfo)
		
		{
			_DSSDBGridEvents_PrintBeginEvent e = new _DSSDBGridEvents_PrintBeginEvent(ssPrintInfo);
			parent.RaiseOnPrintBegin(parent, e);
		}
        public virtual void PrintError (int printError, ref short response)
		
		{
			_DSSDBGridEvents_PrintErrorEvent e = new _DSSDBGridEvents_PrintErrorEvent(printError, response);
			parent.RaiseOnPrintError(parent, e);
			response = e.response;
		}
        public virtual void PrintInitialize (SSDataWidgets_B.ssPrintInfo ssPrintInfo)
		
		{
			_DSSDBGridEvents_PrintInitializeEvent e = new _DSSDBGridEvents_PrintInitializeEvent(ssPrintInfo);
			parent.RaiseOnPrintInitialize(parent, e);
		}
        /// <summary>
        /// Only invalidText is ref. The host can rewrite the text, but startPosition changes are
        /// dropped.
        /// </summary>
        public virtual void ValidationError (ref string invalidText, short startPosition)
		
		{
			_DSSDBGridEvents_ValidationErrorEvent e = new _DSSDBGridEvents_ValidationErrorEvent(invalidText, startPosition);
			parent.RaiseOnValidationError(parent, e);
			invalidText = e.invalidText;
		}
        /// <summary>
        /// No arguments and no return values; handlers can only react.
        /// </summary>
        public virtual void InitColumnProps ()
		
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnInitColumnProps(parent, e);
		}
        /// <summary>
        /// keyCode is returned after the raise, so setting e.keyCode to another code changes the
        /// key the grid receives. shift is not returned.
        /// </summary>
        public virtual void KeyDown (ref short keyCode, short shift)
		
		{
			_DSSDBGridEvents_KeyDownEvent e = new _DSSDBGridEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			// Copied back even when unchanged, which returns the grid's original code.
			keyCode = e.keyCode;
		}
        public virtual void Click ()
		
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
        public virtual void DblClick ()
		
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}
        /// <summary>
        /// Example: the grid passes 97, a handler sets e.keyAscii to 65, and the grid receives 65.
        /// </summary>
        public virtual void KeyPress (ref short keyAscii)
		
		{
			_DSSDBGridEvents_KeyPressEvent e = new _DSSDBGridEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}
        public virtual void KeyUp (ref short keyCode, short shift)
		
		{
			_DSSDBGridEvents_KeyUpEvent e = new _DSSDBGridEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}
        /// <summary>
        /// Mouse events forward the coordinates exactly as received, as ints, and return nothing.
        /// </summary>
        public virtual void MouseDown (short button, short shift, int x, int y)
		
		{
			_DSSDBGridEvents_MouseDownEvent e = new _DSSDBGridEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}
        public virtual void MouseMove (short button, short shift, int x, int y)
		
		{
			_DSSDBGridEvents_MouseMoveEvent e = new _DSSDBGridEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}
        public virtual void MouseUp (short button, short shift, int x, int y)
		
		{
			_DSSDBGridEvents_MouseUpEvent e = new _DSSDBGridEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
        public virtual void BtnClick ()
		
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnBtnClick(parent, e);
		}
        public virtual void AfterColUpdate (short colIndex)
		
		{
			_DSSDBGridEvents_AfterColUpdateEvent e = new _DSSDBGridEvents_AfterColUpdateEvent(colIndex);
			parent.RaiseOnAfterColUpdate(parent, e);
		}
        /// <summary>
        /// oldValue goes only to handlers; cancel is the only output.
        /// </summary>
        public virtual void BeforeColUpdate (short colIndex, Object oldValue, ref short cancel)
		
		{
			_DSSDBGridEvents_BeforeColUpdateEvent e = new _DSSDBGridEvents_BeforeColUpdateEvent(colIndex, oldValue, cancel);
			parent.RaiseOnBeforeColUpdate(parent, e);
			cancel = e.cancel;
		}
        public virtual void BeforeInsert (ref short cancel)
		
		{
			_DSSDBGridEvents_BeforeInsertEvent e = new _DSSDBGridEvents_BeforeInsertEvent(cancel);
			parent.RaiseOnBeforeInsert(parent, e);
			cancel = e.cancel;
		}
        public virtual void BeforeUpdate (ref short cancel)
		
		{
			_DSSDBGridEvents_BeforeUpdateEvent e = new _DSSDBGridEvents_BeforeUpdateEvent(cancel);
			parent.RaiseOnBeforeUpdate(parent, e);
			cancel = e.cancel;
		}
        public virtual void ColResize (short colIndex, ref short cancel)
		
		{
			_DSSDBGridEvents_ColResizeEvent e = new _DSSDBGridEvents_ColResizeEvent(colIndex, cancel);
			parent.RaiseOnColResize(parent, e);
			cancel = e.cancel;
		}
        public virtual void RowResize (ref short cancel)
		
		{
			_DSSDBGridEvents_RowResizeEvent e = new _DSSDBGridEvents_RowResizeEvent(cancel);
			parent.RaiseOnRowResize(parent, e);
			cancel = e.cancel;
		}
        public virtual void HeadClick (short colIndex)
		
		{
			_DSSDBGridEvents_HeadClickEvent e = new _DSSDBGridEvents_HeadClickEvent(colIndex);
			parent.RaiseOnHeadClick(parent, e);
		}
        public virtual void RowColChange (object lastRow, short lastCol)
		
		{
			_DSSDBGridEvents_RowColChangeEvent e = new _DSSDBGridEvents_RowColChangeEvent(lastRow, lastCol);
			parent.RaiseOnRowColChange(parent, e);
		}
        /// <summary>
        /// Distinct from ScrollAfter: this one carries a cancel value that is returned to the grid.
        /// </summary>
        public virtual void Scroll (ref short cancel)
		
		{
			_DSSDBGridEvents_ScrollEvent e = new _DSSDBGridEvents_ScrollEvent(cancel);
			parent.RaiseOnScrollEvent(parent, e);
			cancel = e.cancel;
		}
        public virtual void Change ()
		
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnChange(parent, e);
		}
        public virtual void GrpHeadClick (short grpIndex)
		
		{
			_DSSDBGridEvents_GrpHeadClickEvent e = new _DSSDBGridEvents_GrpHeadClickEvent(grpIndex);
			parent.RaiseOnGrpHeadClick(parent, e);
		}
        public virtual void ComboDropDown ()
		
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnComboDropDown(parent, e);
		}
        public virtual void SplitterMove (ref short cancel)
		
		{
			_DSSDBGridEvents_SplitterMoveEvent e = new _DSSDBGridEvents_SplitterMoveEvent(cancel);
			parent.RaiseOnSplitterMove(parent, e);
			cancel = e.cancel;
		}
        public virtual void GrpResize (short grpIndex, ref short cancel)
		
		{
			_DSSDBGridEvents_GrpResizeEvent e = new _DSSDBGridEvents_GrpResizeEvent(grpIndex, cancel);
			parent.RaiseOnGrpResize(parent, e);
			cancel = e.cancel;
		}
        public virtual void ComboCloseUp ()
		
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnComboCloseUp(parent, e);
		}
        public virtual void RowLoaded (Object bookmark)
		
		{
			_DSSDBGridEvents_RowLoadedEvent e = new _DSSDBGridEvents_RowLoadedEvent(bookmark);
			parent.RaiseOnRowLoaded(parent, e);
		}
        /// <summary>
        /// The AfterDelete, AfterUpdate and AfterInsert methods each return rtnDispErrMsg as left
        /// by handlers, defaulting to the grid's incoming value.
        /// </summary>
        public virtual void AfterDelete (ref short rtnDispErrMsg)
		
		{
			_DSSDBGridEvents_AfterDeleteEvent e = new _DSSDBGridEvents_AfterDeleteEvent(rtnDispErrMsg);
			parent.RaiseOnAfterDelete(parent, e);
			rtnDispErrMsg = e.rtnDispErrMsg;
		}
        /// <summary>
        /// cancel is copied back before dispPromptMsg; both are read from the same argument object
        /// after all handlers run.
        /// </summary>
        public virtual void BeforeDelete (ref short cancel, ref short dispPromptMsg)
		
		{
			_DSSDBGridEvents_BeforeDeleteEvent e = new _DSSDBGridEvents_BeforeDeleteEvent(cancel, dispPromptMsg);
			parent.RaiseOnBeforeDelete(parent, e);
			cancel = e.cancel;
			dispPromptMsg = e.dispPromptMsg;
		}
        public virtual void AfterUpdate (ref short rtnDispErrMsg)
		
		{
			_DSSDBGridEvents_AfterUpdateEvent e = new _DSSDBGridEvents_AfterUpdateEvent(rtnDispErrMsg);
			parent.RaiseOnAfterUpdate(parent, e);
			rtnDispErrMsg = e.rtnDispErrMsg;
		}
        public virtual void AfterInsert (ref short rtnDispErrMsg)
		
		{
			_DSSDBGridEvents_AfterInsertEvent e = new _DSSDBGridEvents_AfterInsertEvent(rtnDispErrMsg);
			parent.RaiseOnAfterInsert(parent, e);
			rtnDispErrMsg = e.rtnDispErrMsg;
		}
        /// <summary>
        /// Only startLocation is ref. Handlers fill or read rowBuf through the reference they were
        /// given, and readPriorRows is input.
        /// </summary>
        public virtual void UnboundReadData (SSDataWidgets_B.ssRowBuffer rowBuf, ref object startLocation, bool readPriorRows)
		
		{
			_DSSDBGridEvents_UnboundReadDataEvent e = new _DSSDBGridEvents_UnboundReadDataEvent(rowBuf, startLocation, readPriorRows);
			parent.RaiseOnUnboundReadData(parent, e);
			startLocation = e.startLocation;
		}
        /// <summary>
        /// If no handler assigns e.newRowBookmark, the grid receives its own incoming bookmark
        /// back.
        /// </summary>
        public virtual void UnboundAddData (SSDataWidgets_B.ssRowBuffer rowBuf, ref object newRowBookmark)
		
		{
			_DSSDBGridEvents_UnboundAddDataEvent e = new _DSSDBGridEvents_UnboundAddDataEvent(rowBuf, newRowBookmark);
			parent.RaiseOnUnboundAddData(parent, e);
			newRowBookmark = e.newRowBookmark;
		}
	}
}

/*
 * Declares empty classes, one for each event kind of a combo control. None adds fields,
 * constructors or members beyond what every class inherits, so an instance carries no event data
 * and only its type tells one kind from another.
 */
namespace AxSSDataWidgets_B {
    public class _DSSDBComboEvents_KeyDownEvent {
    }
    public class _DSSDBComboEvents_KeyPressEvent {
    }
    public class _DSSDBComboEvents_KeyUpEvent {
    }
    public class _DSSDBComboEvents_MouseDownEvent {
    }
    public class _DSSDBComboEvents_MouseMoveEvent {
    }
    public class _DSSDBComboEvents_MouseUpEvent {
    }
    public class _DSSDBComboEvents_PositionListEvent {
    }
    public class _DSSDBComboEvents_RowLoadedEvent {
    }
    public class _DSSDBComboEvents_ScrollEvent {
    }
    public class _DSSDBComboEvents_TextErrorEvent {
    }
    public class _DSSDBComboEvents_UnboundPositionDataEvent {
    }
    public class _DSSDBComboEvents_UnboundReadDataEvent {
    }
    public class _DSSDBComboEvents_ValidateListEvent {
    }
    public class _DSSDBComboEvents_ValidationErrorEvent {
    }
}

/*
 * Declares the integer enums the list controls use in their COM signatures;
 * ListViewColumnHeader.Alignment, for example, is typed as ListViewColumnAlignment. The values
 * cross COM as plain integers.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each enum's GUID ties it to its type library entry.
    /// </summary>
    [Guid("786C4FD4-A6AC-46F6-A791-69522EC9F482")]
    public enum ListBoxMultiSelectStyle
    {
        /// <summary>
        /// The numeric values must stay equal to the native constants, because only the integer
        /// crosses the COM boundary.
        /// </summary>
        xtpListMultiSelectNone = 0,
        xtpListMultiSelectSimple = 1,
        xtpListMultiSelectExtended = 2
    }

    [Guid("767633D4-A6AC-46F6-A791-69522EC9F482")]
    public enum ListBoxStyle
    {
        xtpListStandard = 0,
        xtpListCheckbox = 1
    }

    [Guid("77677734-4700-44D7-844A-8E77479A2FF0")]
    public enum ListViewArrange
    {
        xtpListViewArrangeNone = 0,
        xtpListViewArrangeAutoLeft = 1,
        xtpListViewArrangeAutoTop = 2
    }

    /// <summary>
    /// These are the values ListViewColumnHeader.Alignment gets and sets.
    /// </summary>
    [Guid("8643023F-4700-44D7-844A-8E77479A2FF0")]
    public enum ListViewColumnAlignment
    {
        xtpListViewColumnLeft = 0,
        xtpListViewColumnRight = 1,
        xtpListViewColumnCenter = 2
    }

    [Guid("7435322F-4700-44D7-844A-8E77479A2FF0")]
    public enum ListViewFindItemWhere
    {
        xtpListViewText = 0,
        xtpListViewSubItem = 1,
        xtpListViewTag = 2
    }
}

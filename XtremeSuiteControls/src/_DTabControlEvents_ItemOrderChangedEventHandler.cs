/*
 * Delegate matching ItemOrderChanged, taking the item with its old and new index.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DTabControlEvents_ItemOrderChangedEventHandler([MarshalAs(UnmanagedType.Interface)] TabControlItem Item, int OldIndex, int NewIndex);
}

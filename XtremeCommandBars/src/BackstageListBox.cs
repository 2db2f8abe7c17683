/*
 * Imports a COM interface that joins the listbox methods and events, and CoClass makes new
 * BackstageListBox() create BackstageListBoxClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("01AFA23A-E970-416D-838B-AFF30EDC1D51"), CoClass(typeof(BackstageListBoxClass))]
    public interface BackstageListBox : _DBackstageListBox, _DBackstageListBoxEvents_Event
    {
    }
}

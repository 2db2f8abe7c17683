/*
 * Imported interface over ITabManagerMargin; new TabManagerMargin() yields a TabManagerMarginClass
 * via CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("1935891D-B4E9-45C7-AAF6-EF340E785590"), CoClass(typeof(TabManagerMarginClass))]
    public interface TabManagerMargin : ITabManagerMargin
    {
    }
}

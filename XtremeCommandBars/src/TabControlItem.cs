/*
 * Imported interface over ITabControlItem; CoClass maps new TabControlItem() to
 * TabControlItemClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("CCC528A8-9479-48D5-A14D-077A9FD5D276"), CoClass(typeof(TabControlItemClass))]
    public interface TabControlItem : ITabControlItem
    {
    }
}

/*
 * Exposes IPopupControlItem as a COM type, and new PopupControlItem() creates a
 * PopupControlItemClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("569C30D0-E2D7-4AE7-ACCF-EC2209058C15"), CoClass(typeof(PopupControlItemClass))]
    public interface PopupControlItem : IPopupControlItem
    {
    }
}

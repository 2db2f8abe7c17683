/*
 * Joins the color picker's dispatch and event interfaces; through CoClass, new ColorPicker()
 * creates a ColorPickerClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("55537751-7F27-46D2-91A1-0442FD6DA0DD"), CoClass(typeof(ColorPickerClass))]
    public interface ColorPicker : _DColorPicker, _DColorPickerEvents_Event
    {
    }
}

/*
 * Joins the date-time picker's dispatch and event interfaces; through CoClass, new
 * DateTimePicker() creates a DateTimePickerClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AD23520C-D0DC-4E43-8B92-55946D1A8DFE"), CoClass(typeof(DateTimePickerClass))]
    public interface DateTimePicker : _DDateTimePicker, _DDateTimePickerEvents_Event
    {
    }
}

/*
 * Joins _DRadioButton with its event interface, and new RadioButton() creates a RadioButtonClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("51837751-7F27-46D2-91A1-0442FD6DA0DD"), CoClass(typeof(RadioButtonClass))]
    public interface RadioButton : _DRadioButton, _DRadioButtonEvents_Event
    {
    }
}

/*
 * Joins _DSlider with its event interface, and new Slider() creates a SliderClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C6B66937-CF42-4D20-AA31-4A441110286D"), CoClass(typeof(SliderClass))]
    public interface Slider : _DSlider, _DSliderEvents_Event
    {
    }
}

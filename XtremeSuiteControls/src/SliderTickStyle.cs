/*
 * Slider tick placement codes, implicitly bottom-right 0 through no ticks 3.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("345345D4-A6AC-46F6-A791-69522EC9F482")]
    public enum SliderTickStyle
    {
        xtpSliderBottomRight,
        xtpSliderTopLeft,
        xtpSliderBoth,
        xtpSliderNoTicks
    }
}

/*
 * Slider orientation codes, implicitly horizontal 0 and vertical 1.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("87878838-4700-44D7-844A-8E77479A2FF0")]
    public enum SliderOrientation
    {
        xtpSliderHorizontal,
        xtpSliderVertical
    }
}

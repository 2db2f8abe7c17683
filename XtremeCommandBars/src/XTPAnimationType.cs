/*
 * Lists animation choices as fixed ints passed to the COM component. xtpAnimateNone is 5, so
 * default(XTPAnimationType), which is 0, means xtpAnimateWindowsDefault and not "no animation".
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("BCFDAA3A-5DA5-48E6-AA90-433DF9926E69")]
    public enum XTPAnimationType
    {
        xtpAnimateWindowsDefault = 0,
        xtpAnimateRandom = 1,
        xtpAnimateUnfold = 2,
        xtpAnimateSlide = 3,
        xtpAnimateFade = 4,
        xtpAnimateNone = 5
    }
}

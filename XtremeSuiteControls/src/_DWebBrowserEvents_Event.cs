/*
 * Declares _DWebBrowserEvents_Event as a hidden, COM-invisible interface without a
 * ComEventInterface link.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16)]
    public interface _DWebBrowserEvents_Event
    {
    }
}

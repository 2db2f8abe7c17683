/*
 * Joins _DWebBrowser with its event interface, and new WebBrowser() creates a WebBrowserClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F0AE5A41-0B8A-4298-8396-81F0F31326CB"), CoClass(typeof(WebBrowserClass))]
    public interface WebBrowser : _DWebBrowser, _DWebBrowserEvents_Event
    {
    }
}

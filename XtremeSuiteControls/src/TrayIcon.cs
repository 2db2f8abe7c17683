/*
 * Joins _DTrayIcon with its event interface, and new TrayIcon() creates a TrayIconClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("0383B7D3-A2ED-489C-983A-A54B4C40B99F"), CoClass(typeof(TrayIconClass))]
    public interface TrayIcon : _DTrayIcon, _DTrayIconEvents_Event
    {
    }
}

/*
 * Declares an empty dispatch-only COM interface, so callers reach its members through late
 * binding.
 */
namespace SSDataWidgets_B
{
    using System.Runtime.InteropServices;
    
    
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ssPrintInfo
    {
    }
}

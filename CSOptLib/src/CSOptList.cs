/*
 * Joins _DCSOpt and its event interface into one COM type; new CSOptList() creates CSOptListClass
 * through the CoClass attribute.
 */
namespace CSOptLib
{
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("BC098374-8AFB-11CE-90D3-0000C037528B")]
    [CoClass(typeof(CSOptListClass))]
    public interface CSOptList : _DCSOpt, _DCSOptEvents_Event
    {
    }
}

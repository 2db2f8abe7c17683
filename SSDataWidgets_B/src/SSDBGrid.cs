/*
 * COM interface joining grid methods and events; CoClass lets new SSDBGrid() create an
 * SSDBGridClass.
 */
namespace SSDataWidgets_B
{
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("A7A61123-0EAA-11D1-B22F-0000C08C00C4")]
    [CoClass(typeof(SSDBGridClass))]
    public interface SSDBGrid : _DSSDBGrid, _DSSDBGridEvents_Event
    {
    }
}

/*
 * COM interface over ISSStyleSet; CoClass lets new StyleSet() create a StyleSetClass.
 */
namespace SSDataWidgets_B
{
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("A7A6113A-0EAA-11D1-B22F-0000C08C00C4")]
    [CoClass(typeof(StyleSetClass))]
    public interface StyleSet : ISSStyleSet
    {
    }
}
